// Stand-in for NGUI's EventDelegate: a callback that a widget's event list calls.
using System.Collections.Generic;

public class EventDelegate
{
	public delegate void Callback();

	readonly Callback mCallback;

	public EventDelegate(Callback call)
	{
		mCallback = call;
	}

	public static void Add(List<EventDelegate> list, Callback callback)
	{
		list.Add(new EventDelegate(callback));
	}

	public static void Execute(List<EventDelegate> list)
	{
		foreach (EventDelegate del in list.ToArray())
		{
			del.mCallback();
		}
	}
}
