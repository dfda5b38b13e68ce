// Stand-in for the Unity engine: sound, labels, art and collisions, with no output of their own.
namespace UnityEngine {

	public class AudioClip {

		public float length;
	}

	/// <summary>
	/// Play makes no sound.
	/// </summary>
	public class AudioSource : Behaviour {

		public AudioClip clip;

		public void Play (){
		}
	}

	public class GUIText : Behaviour {

		public string text;
	}

	public class Texture2D {
	}

	public class Material {

		public Texture2D mainTexture;
	}

	public class Renderer : Component {

		public Material material = new Material();
	}

	public class Collision2D {

		public GameObject gameObject { get; }

		internal Collision2D (GameObject other){

			gameObject = other;
		}
	}
}
