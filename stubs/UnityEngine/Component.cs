// Stand-in for the Unity engine: components, scripts and their coroutines.
using System.Collections;

namespace UnityEngine {

	public class Component : Object {

		public GameObject gameObject { get; internal set; }
		internal bool started;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> (){

			return gameObject.GetComponent<T>();
		}

		/// <summary>
		/// A copy with the same field values, not yet started, for Instantiate.
		/// </summary>
		internal Component Copy (){

			Component copy = (Component) MemberwiseClone();
			copy.started = false;
			return copy;
		}
	}

	public class Transform : Component {

		public Vector3 position { get; set; }
		public Quaternion rotation { get; set; } = Quaternion.Euler(0, 0, 0);

		/// <summary>
		/// Moves along the object's own axes.
		/// </summary>
		public void Translate (Vector3 translation){

			position = position + rotation.Rotate(translation);
		}

		public void Translate (float x, float y, float z){

			Translate(new Vector3(x, y, z));
		}
	}

	public class Behaviour : Component {
	}

	public class MonoBehaviour : Behaviour {

		/// <summary>
		/// Runs the coroutine at once up to its first yield; the frames resume it after that.
		/// </summary>
		public Coroutine StartCoroutine (IEnumerator routine){

			Coroutine coroutine = new Coroutine(this, routine);
			Host.coroutines.Add(coroutine);
			coroutine.Step();
			return coroutine;
		}

		public Coroutine StartCoroutine_Auto (IEnumerator routine){

			return StartCoroutine(routine);
		}
	}

	public class Coroutine {

		internal MonoBehaviour owner;
		internal bool done;
		IEnumerator routine;
		float resumeAt;
		int resumeFrame;

		internal Coroutine (MonoBehaviour owner, IEnumerator routine){

			this.owner = owner;
			this.routine = routine;
		}

		/// <summary>
		/// Ready on a later frame once its wait has run out in game time.
		/// </summary>
		internal bool Ready {
			get { return !done && Host.frameCount >= resumeFrame && Time.time >= resumeAt; }
		}

		internal void Step (){

			done = !routine.MoveNext();
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			resumeAt = Time.time + (wait == null ? 0 : wait.seconds);
			resumeFrame = Host.frameCount + 1;
		}
	}

	public class WaitForSeconds {

		internal float seconds;

		public WaitForSeconds (float seconds){

			this.seconds = seconds;
		}
	}
}
