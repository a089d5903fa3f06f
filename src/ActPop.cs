/*
 * Both members have empty bodies, so updates and clicks do nothing.
 */
using UnityEngine;

public class ActPop:AbstractActivity
{
	public override void readBody()
	{

	}
	
	public void ClickOnGo()
	{

	}
}
