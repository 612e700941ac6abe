/*
 * Contract for state machines that expose a readable and writable TriggerEvents flag.
 */
using UnityEngine;

namespace MoreMountains.Tools
{
	public interface MMIStateMachine
	{
		bool TriggerEvents { get; set;}
	}
}
