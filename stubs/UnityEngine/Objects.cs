// Stand-in for Unity: not Unity's code. Scene objects and components with only the members the
// game's scripts call, plus what a host needs to build a scene. There is no physics engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		/// <summary>Copies a GameObject and its components into the scene; the copy is named "(Clone)".</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject;
			if (source == null)
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject copy = new GameObject(source.name + "(Clone)", false);
			copy.active = source.active;
			copy.transform.localPosition = position;
			foreach (Component component in source.components.Where(c => !(c is Transform)))
			{
				Component clone = (Component)component.MemberwiseClone();
				clone.gameObject = copy;
				if (clone is MonoBehaviour script)
					script.awoken = script.started = false;
				copy.components.Add(clone);
			}
			Engine.Enter(copy);
			return copy;
		}

		public static T[] FindObjectsOfType<T>() where T : Object
		{
			return Engine.scene.Where(g => g.active).SelectMany(g => g.components).OfType<T>().ToArray();
		}

		/// <summary>Frees an object; the scripts destroy only textures, and the stand-in keeps no pixels for them.</summary>
		public static void Destroy(Object obj)
		{
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true;
		internal bool inScene;

		/// <summary>A new object enters the scene being played or built.</summary>
		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool enter)
		{
			this.name = name;
			AddComponent<Transform>();
			if (enter)
				Engine.Enter(this);
		}

		public Transform transform => (Transform)components[0];

		public bool activeSelf => active;

		public void SetActive(bool value)
		{
			active = value;
			Engine.Wake(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			Engine.Wake(this);
			return component;
		}

		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

		/// <summary>Calls the named method on every script of this object; one that returns IEnumerator runs as a coroutine.</summary>
		public void SendMessage(string methodName, object value)
		{
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList())
				Engine.Send(script, methodName, value);
		}

		public static GameObject Find(string name) => Engine.scene.FirstOrDefault(g => g.active && g.name == name);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public Component GetComponent(Type type) => gameObject.GetComponent(type);
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public AudioSource audio => GetComponent<AudioSource>();
		public Collider collider => GetComponent<Collider>();
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
	}

	public class Transform : Component
	{
		public Vector3 localPosition { get; set; }
	}

	public class Rigidbody : Component
	{
		public Vector3 centerOfMass { get; set; }
	}

	public class AudioSource : Behaviour
	{
		public float pitch { get; set; } = 1;
	}

	public class Light : Behaviour
	{
		public float intensity { get; set; } = 1;
	}

	public class Collider : Component
	{
		/// <summary>Casts the ray against this collider's box; only a BoxCollider has one.</summary>
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = default(RaycastHit);
			BoxCollider box = this as BoxCollider;
			if (box == null)
				return false;
			Vector3 middle = transform.localPosition + box.center;
			float near = 0, far = maxDistance;
			float[] origin = { ray.origin.x, ray.origin.y, ray.origin.z };
			float[] direction = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] low = { middle.x - box.size.x / 2, middle.y - box.size.y / 2, middle.z - box.size.z / 2 };
			float[] high = { middle.x + box.size.x / 2, middle.y + box.size.y / 2, middle.z + box.size.z / 2 };
			for (int axis = 0; axis < 3; axis++)
			{
				if (direction[axis] == 0)
				{
					if (origin[axis] < low[axis] || origin[axis] > high[axis])
						return false;
					continue;
				}
				float a = (low[axis] - origin[axis]) / direction[axis];
				float b = (high[axis] - origin[axis]) / direction[axis];
				near = Math.Max(near, Math.Min(a, b));
				far = Math.Min(far, Math.Max(a, b));
				if (near > far)
					return false;
			}
			hitInfo.distance = near;
			hitInfo.point = ray.origin + ray.direction * near;
			return true;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = new Vector3(1, 1, 1);
	}

	/// <summary>The host sets rpm, as there is no physics to turn the wheel.</summary>
	public class WheelCollider : Collider
	{
		public float rpm { get; set; }
		public float steerAngle { get; set; }
		public float motorTorque { get; set; }
		public float brakeTorque { get; set; }
	}

	public class Collision
	{
		public Collision(GameObject gameObject)
		{
			this.gameObject = gameObject;
		}

		public GameObject gameObject { get; }
	}

	public class Camera : Behaviour
	{
		/// <summary>The first enabled camera in the scene.</summary>
		public static Camera main => FindObjectsOfType<Camera>().FirstOrDefault(c => c.enabled);

		/// <summary>A straight-ahead ray through the screen point.</summary>
		public Ray ScreenPointToRay(Vector3 position) => new Ray(new Vector3(position.x, position.y, 0), new Vector3(0, 0, 1));
	}

	[AttributeUsage(AttributeTargets.Method)]
	public sealed class ContextMenu : Attribute
	{
		public ContextMenu(string itemName)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class TooltipAttribute : Attribute
	{
		public TooltipAttribute(string tooltip)
		{
		}
	}
}
