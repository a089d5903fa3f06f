/*
 * readBody has an empty body, so updates change nothing.
 */
using UnityEngine;

public class ActZhuang:AbstractActivity
{
	public override void readBody()
	{

	}
}
