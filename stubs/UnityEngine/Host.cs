// Stand-in for the Unity engine: the few calls by which the host's part (the example, the tests)
// loads levels, runs frames and passes on the player's clicks, in place of the engine's loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Host {

		/// <summary>
		/// Every frame is this long in game time at a Time.timeScale of 1.
		/// </summary>
		public const float frameLength = 0.02f;

		/// <summary>
		/// Called with the level's name as it loads, to build that level's objects.
		/// </summary>
		public static Action<string> levelLoaded;

		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<GameObject> destroyed = new List<GameObject>();
		internal static List<Coroutine> coroutines = new List<Coroutine>();
		internal static int frameCount;

		public static GameObject[] liveObjects {
			get { return objects.ToArray(); }
		}

		/// <summary>
		/// An object kept out of the level, that only Instantiate copies.
		/// </summary>
		public static GameObject Prefab (string name){

			return new GameObject(name, false);
		}

		/// <summary>
		/// Loads the level at once, as the engine does with the first one and at a frame's end.
		/// </summary>
		public static void Open (string level){

			foreach (GameObject gameObject in objects)
				gameObject.live = false;
			objects.Clear();
			destroyed.Clear();
			coroutines.Clear();
			Application.levelToLoad = null;
			Application.loadedLevelName = level;
			if (levelLoaded != null)
				levelLoaded(level);
		}

		public static void Frame (){

			Frame(null);
		}

		/// <summary>
		/// A frame in which the button is pressed on the object: Input answers for it, and
		/// OnMouseDown is sent, as a coroutine where it returns one.
		/// </summary>
		public static void Click (GameObject target, int button){

			Input.button = button;
			Frame(delegate {
				foreach (Component component in target.components.ToArray()) {
					IEnumerator routine = Send(component, "OnMouseDown") as IEnumerator;
					if (routine != null)
						((MonoBehaviour) component).StartCoroutine(routine);
				}
			});
		}

		/// <summary>
		/// A frame in which the object touches the other one.
		/// </summary>
		public static void Collide (GameObject target, GameObject other){

			Frame(delegate {
				foreach (Component component in target.components.ToArray())
					Send(component, "OnCollisionEnter2D", new Collision2D(other));
			});
		}

		static void Frame (Action events){

			frameCount++;
			Time.deltaTime = frameLength * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (Component component in Components())
				if (!component.started) {
					component.started = true;
					Send(component, "Start");
				}
			if (events != null)
				events();
			foreach (Component component in Components())
				if (component.started)
					Send(component, "Update");
			foreach (Coroutine coroutine in coroutines.ToArray())
				if (coroutine.Ready)
					coroutine.Step();
			foreach (Component component in Components())
				Send(component, "OnGUI");

			Input.button = -1;
			foreach (GameObject gameObject in destroyed) {
				gameObject.live = false;
				objects.Remove(gameObject);
			}
			destroyed.Clear();
			coroutines.RemoveAll(coroutine => coroutine.done || !coroutine.owner.gameObject.live);
			if (Application.levelToLoad != null)
				Open(Application.levelToLoad);
		}

		static Component[] Components (){

			return objects.ToArray().SelectMany(gameObject => gameObject.components.ToArray()).ToArray();
		}

		/// <summary>
		/// Calls the component's message, public or private, where it has one.
		/// </summary>
		internal static object Send (Component component, string message, params object[] args){

			MethodInfo method = component.GetType().GetMethod(message,
				BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return method == null ? null : method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, args, null);
		}
	}
}
