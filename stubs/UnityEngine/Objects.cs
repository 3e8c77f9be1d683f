// Stand-in for Unity (the host engine, not rebuilt): the scene's objects and the components that
// src/ uses, doing the plain work that the scripts need of them.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class Object {
		public virtual string name { get; set; }

		public static implicit operator bool (Object exists) {
			return !ReferenceEquals(exists, null);
		}
	}

	public class GameObject : Object {
		bool active = true;
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			Player.objects.Add(this);
		}

		public Transform transform { get; private set; }

		public bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value) {
			active = value;
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent (Type componentType) {
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return (T)components.Find(c => c is T);
		}

		public Component GetComponent (string type) {
			return components.Find(c => c.GetType().Name == type);
		}

		/// <summary>
		/// Active objects only. "A/B" is B whose parent is A.
		/// </summary>
		public static GameObject Find (string name) {
			string[] path = name.Split('/');
			return Player.objects.Find(o => o.activeInHierarchy && Matches(o.transform, path, path.Length - 1));
		}

		static bool Matches (Transform transform, string[] path, int last) {
			return transform != null && transform.name == path[last] && (last == 0 || Matches(transform.parent, path, last - 1));
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public Animation animation { get { return gameObject.GetComponent<Animation>(); } }

		public override string name {
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}
	}

	public class MonoBehaviour : Component {
		internal bool started;
	}

	/// <summary>
	/// Positions are world positions; a parent only groups its children for Find and SetActive.
	/// </summary>
	public class Transform : Component {
		public Vector3 position { get; set; }
		public Transform parent { get; set; }
	}

	/// <summary>
	/// The clips are art and are not here: any clip plays, and says so. All are on one layer, and
	/// have no length: a clip plays until Play starts another, which stops it and says so.
	/// </summary>
	public class Animation : Component {
		readonly List<string> playing = new List<string>();

		public bool Play (string animation) {
			foreach (string other in playing.FindAll(c => c != animation)) {
				Console.WriteLine("Stop " + other);
				playing.Remove(other);
			}
			Blend(animation, 1, 0);
			return true;
		}

		/// <summary>
		/// Plays the clip beside the others; weights and fades are not modelled.
		/// </summary>
		public void Blend (string animation, float targetWeight, float fadeLength) {
			Console.WriteLine("Play " + animation);
			if (!playing.Contains(animation))
				playing.Add(animation);
		}
	}

	public class Renderer : Component {
		public bool isVisible { get; internal set; }
	}

	public class BoxCollider : Component {
		public Vector3 size { get; set; } = new Vector3(1, 1, 1);
	}

	/// <summary>
	/// A perspective camera looking straight down the y axis: screen right is +x, screen up is +z.
	/// </summary>
	public class Camera : Component {
		public float fieldOfView = 60;

		public static Camera main {
			get {
				GameObject tagged = Player.objects.Find(o => o.activeInHierarchy && o.tag == "MainCamera" && o.GetComponent<Camera>());
				return tagged ? tagged.GetComponent<Camera>() : null;
			}
		}

		float halfHeight { get { return (float)Math.Tan(fieldOfView * Math.PI / 360); } }

		float aspect { get { return (float)Screen.width / Screen.height; } }

		public Ray ScreenPointToRay (Vector3 position) {
			Vector3 direction = new Vector3((position.x / Screen.width * 2 - 1) * halfHeight * aspect, -1,
			                                (position.y / Screen.height * 2 - 1) * halfHeight);
			return new Ray(transform.position, direction);
		}

		/// <summary>
		/// z is the depth below the camera.
		/// </summary>
		public Vector3 WorldToScreenPoint (Vector3 position) {
			Vector3 eye = transform.position;
			float depth = eye.y - position.y;
			return new Vector3(((position.x - eye.x) / (depth * halfHeight * aspect) + 1) / 2 * Screen.width,
			                   ((position.z - eye.z) / (depth * halfHeight) + 1) / 2 * Screen.height, depth);
		}
	}

	public class Texture : Object {
	}

	public class Font : Object {
	}
}
