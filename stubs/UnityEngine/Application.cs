// Stand-in for the Unity engine: levels, game time and the mouse.
namespace UnityEngine {

	public static class Application {

		public static string loadedLevelName { get; internal set; } = "";
		internal static string levelToLoad;

		/// <summary>
		/// Takes effect at the end of the frame.
		/// </summary>
		public static void LoadLevel (string name){

			levelToLoad = name;
		}
	}

	public static class Time {

		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}

	public static class Input {

		internal static int button = -1;

		public static bool GetMouseButtonDown (int button){

			return Input.button == button;
		}

		public static bool GetMouseButton (int button){

			return Input.button == button;
		}
	}
}
