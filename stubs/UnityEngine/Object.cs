// Stand-in for the Unity engine: the base of every object that a level holds.
namespace UnityEngine {

	public class Object {

		public string name;

		/// <summary>
		/// Copies a prefab object with its components and their field values to the given place
		/// and rotation; the copy lives in the level and its components are woken at once.
		/// </summary>
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation){

			GameObject source = (GameObject) original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.tag = source.tag;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component component in source.components)
				if (!(component is Transform))
					copy.Add(component.Copy());
			return copy;
		}

		/// <summary>
		/// Takes the object out of the level at the end of the frame, with its coroutines.
		/// </summary>
		public static void Destroy (Object obj){

			Host.destroyed.Add((GameObject) obj);
		}
	}
}
