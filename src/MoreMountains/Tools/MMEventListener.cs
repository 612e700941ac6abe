/*
 * Generic listener contract: implementers receive events of type T through OnMMEvent.
 */
using UnityEngine;

namespace MoreMountains.Tools
{
	public interface MMEventListener<T> : MMEventListenerBase
	{
		void OnMMEvent(T eventType);
	}
}
