// Stand-in for the Unity engine: an object of the level and the components it carries.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class GameObject : Object {

		public string tag = "Untagged";
		public Transform transform { get; }
		internal List<Component> components = new List<Component>();
		internal bool live;

		/// <summary>
		/// A new object lives in the level that is loaded.
		/// </summary>
		public GameObject (string name) : this(name, true){
		}

		internal GameObject (string name, bool live){

			this.name = name;
			this.live = live;
			transform = new Transform();
			Add(transform);
			if (live)
				Host.objects.Add(this);
		}

		public T AddComponent<T> () where T : Component, new(){

			return (T) Add(new T());
		}

		public T GetComponent<T> (){

			return components.OfType<T>().FirstOrDefault();
		}

		internal Component Add (Component component){

			component.gameObject = this;
			components.Add(component);
			if (live)
				Host.Send(component, "Awake");
			return component;
		}
	}
}
