using UnityEngine;
using System.Linq;

namespace MoreMountains.Tools
{
	/// <summary>
	/// A collection of methods used to grab the next object to spawn from a pool
	/// </summary>
	public enum MMPoolingMethods
	{
		/// the first thing spawned will be the first thing pooled (index 0), and then index 1, and so on, waiting for objects to be available again
		OriginalOrder, 
		/// like original order, but starting on the last created object and waiting for it to be available before proceeding.
		OriginalOrderSequential, 
		/// the pool will randomly select one of the objects in the pool and spawn it
		RandomBetweenObjects, 
		/// the pool will go through randomly, until it has iterated on all its objects before iterating a second time.
		RandomPoolSizeBased
	}
}
