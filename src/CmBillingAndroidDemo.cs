/*
 * Both static methods have empty bodies, so calling them has no effect.
 */
using UnityEngine;
using System;

public class CmBillingAndroidDemo : MonoBehaviour {
	
	public static void Billing (String index)
	{
			
	}
	
	public static void ExitWithUI ()
	{
		
	}

}
