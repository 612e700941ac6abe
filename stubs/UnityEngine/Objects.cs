// Stand-in for the Unity engine: objects, components, the hierarchy and the frame loop.
using System ;
using System.Collections.Generic ;
using System.Linq ;
using System.Reflection ;

namespace UnityEngine
{
	public class Object
	{
		public string name ;

		// There is no Destroy here, so only null is false.
		public static implicit operator bool(Object o) { return o is not null ; }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>() ;
		bool _active = true ;

		public GameObject(string name)
		{
			this.name = name ;
			Engine.objects.Add(this) ;
			AddComponent<Transform>() ;
		}

		public Transform transform { get { return (Transform)components[0] ; } }
		public bool activeInHierarchy { get { return _active && (!transform.parent || transform.parent.gameObject.activeInHierarchy) ; } }

		public void SetActive(bool value) { _active = value ; }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this } ;
			components.Add(component) ;
			if (activeInHierarchy) { Engine.Awaken(component) ; }
			return component ;
		}

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault() ; }
	}

	public class Component : Object
	{
		public GameObject gameObject { get ; internal set ; }
		public Transform transform { get { return gameObject.transform ; } }

		public T GetComponent<T>() { return gameObject.GetComponent<T>() ; }

		/// <summary>
		/// The components of this object and its descendants, skipping inactive objects.
		/// </summary>
		public T[] GetComponentsInChildren<T>()
		{
			List<T> found = new List<T>() ;
			Collect(transform, found) ;
			return found.ToArray() ;
		}

		static void Collect<T>(Transform node, List<T> found)
		{
			if (!node.gameObject.activeInHierarchy) { return ; }
			found.AddRange(node.gameObject.components.OfType<T>()) ;
			foreach (Transform child in node) { Collect(child, found) ; }
		}

		/// <summary>
		/// Calls the named method on every MonoBehaviour of this object; none found is logged as an error.
		/// </summary>
		public void SendMessage(string methodName)
		{
			bool received = false ;
			foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>().ToArray())
			{ received |= Engine.Call(behaviour, methodName) ; }
			if (!received) { Debug.LogError("SendMessage '" + methodName + "' found no receiver on " + gameObject.name) ; }
		}
	}

	public class Transform : Component
	{
		public Vector3 localPosition ;
		public Vector3 localScale = new Vector3(1, 1, 1) ;
		public Quaternion rotation ;
		public Transform parent { get ; private set ; }
		readonly List<Transform> _children = new List<Transform>() ;

		public void SetParent(Transform newParent)
		{
			parent?._children.Remove(this) ;
			parent = newParent ;
			newParent?._children.Add(this) ;
		}

		public Vector3 lossyScale { get { return parent ? Vector3.Scale(parent.lossyScale, localScale) : localScale ; } }

		/// <summary>
		/// The world position; a parent's rotation is not applied, as no script rotates a parent.
		/// </summary>
		public Vector3 position { get { return parent ? parent.position + Vector3.Scale(parent.lossyScale, localPosition) : localPosition ; } }

		public List<Transform>.Enumerator GetEnumerator() { return _children.GetEnumerator() ; }
	}

	public class Behaviour : Component
	{
		public bool enabled = true ;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started ;
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public RequireComponent(Type type) { }
	}

	public class ExecuteInEditMode : Attribute { }

	public static class Time
	{
		public static float deltaTime ;
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message) ; }
		public static void LogError(object message) { Console.WriteLine("Error: " + message) ; }
	}

	/// <summary>
	/// Stand-in only: the host's part builds a scene in code, then runs it frame by frame.
	/// </summary>
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>() ;

		/// <summary>
		/// Runs one frame: Awake and Start where due, then Update, then LateUpdate, on active objects' enabled behaviours.
		/// </summary>
		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime ;
			List<MonoBehaviour> behaviours = Active<MonoBehaviour>().ToList() ;
			behaviours.ForEach(Awaken) ;
			behaviours.RemoveAll(behaviour => !behaviour.enabled) ;
			foreach (MonoBehaviour behaviour in behaviours.Where(behaviour => !behaviour.started))
			{
				behaviour.started = true ;
				Call(behaviour, "Start") ;
			}
			foreach (MonoBehaviour behaviour in behaviours) { Call(behaviour, "Update") ; }
			foreach (MonoBehaviour behaviour in behaviours) { Call(behaviour, "LateUpdate") ; }
			Input.EndFrame() ;
		}

		/// <summary>
		/// Empties the scene and the input, and unloads the scene list, for a new run.
		/// </summary>
		public static void Reset()
		{
			objects.Clear() ;
			Input.Reset() ;
			SceneManagement.SceneManager.Reset() ;
		}

		internal static IEnumerable<T> Active<T>()
		{
			return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<T>()) ;
		}

		internal static void Awaken(Component component)
		{
			if (component is not MonoBehaviour behaviour || behaviour.awoken) { return ; }
			behaviour.awoken = true ;
			Call(behaviour, "Awake") ;
		}

		/// <summary>
		/// Calls a method without parameters by name, as the engine does; false when there is none.
		/// </summary>
		internal static bool Call(MonoBehaviour behaviour, string methodName)
		{
			MethodInfo method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes) ;
			method?.Invoke(behaviour, null) ;
			return method != null ;
		}
	}
}
