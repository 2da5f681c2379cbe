// Stand-in for the Unity engine's object model: Object, GameObject, Component, Behaviour,
// MonoBehaviour and Transform. An object is in the scene when its root is; a prefab is a root kept
// out of the scene, which gets no messages and is only cloned.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public static void Destroy(GameObject obj, float t = 0f)
		{
			Motor.Destruir(obj, t);
		}

		public static GameObject Instantiate(GameObject original)
		{
			return Motor.Clonar(original);
		}
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		public int layer;
		public readonly Transform transform;
		internal readonly List<Component> componentes = new List<Component>();
		internal bool enEscena;
		internal bool destruido;
		private bool activo = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = (Transform)Agregar(new Transform());
			enEscena = true;
			Motor.raices.Add(this);
		}

		public bool activeSelf => activo;

		public bool activeInHierarchy
		{
			get
			{
				if (!activo || destruido)
					return false;
				Transform padre = transform.parent;
				return padre == null ? enEscena : padre.gameObject.activeInHierarchy;
			}
		}

		public void SetActive(bool value)
		{
			if (activo == value)
				return;
			activo = value;
			Motor.Refrescar(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T componente = (T)Agregar(new T());
			Motor.Refrescar(this);
			return componente;
		}

		internal Component Agregar(Component componente)
		{
			componente.gameObject = this;
			componentes.Add(componente);
			return componente;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in componentes)
				if (c is T encontrado)
					return encontrado;
			return null;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			List<GameObject> lista = new List<GameObject>();
			foreach (GameObject go in Motor.Activos())
				if (go.tag == tag)
					lista.Add(go);
			return lista.ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public override string name
		{
			get => gameObject.name;
			set => gameObject.name = value;
		}

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class Behaviour : Component
	{
	}

	/// <summary>
	/// Base of the scripts. The engine calls their messages (OnEnable, OnDisable, Update, OnGUI,
	/// OnCollisionEnter2D, OnTriggerEnter2D) by name, of any access.
	/// </summary>
	public class MonoBehaviour : Behaviour
	{
		/// <summary>True between the OnEnable and the OnDisable that the engine sent.</summary>
		internal bool habilitado;
	}

	public sealed class Transform : Component
	{
		private Vector3 posLocal;
		private float gradosLocal;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);
		private Transform padre;
		internal readonly List<Transform> hijos = new List<Transform>();

		/// <summary>Setting the parent keeps the world position, as in the engine.</summary>
		public Transform parent
		{
			get => padre;
			set
			{
				Vector3 mundo = position;
				float grados = Grados;
				Colgar(value);
				position = mundo;
				gradosLocal = grados - padre.Grados;
				Motor.Refrescar(gameObject);
			}
		}

		/// <summary>Hangs this transform under another one, keeping its local values.</summary>
		internal void Colgar(Transform nuevo)
		{
			if (padre != null)
				padre.hijos.Remove(this);
			else
				Motor.raices.Remove(gameObject);
			padre = nuevo;
			padre.hijos.Add(this);
		}

		internal Transform Raiz => padre == null ? this : padre.Raiz;

		internal float Grados => padre == null ? gradosLocal : padre.Grados + gradosLocal;

		internal Vector2 Escala => padre == null ? (Vector2)localScale : new Vector2(padre.Escala.x * localScale.x, padre.Escala.y * localScale.y);

		public Vector3 localPosition
		{
			get => posLocal;
			set => posLocal = value;
		}

		public Vector3 position
		{
			get
			{
				if (padre == null)
					return posLocal;
				Vector2 e = padre.Escala;
				return padre.position + new Vector3(posLocal.x * e.x, posLocal.y * e.y, posLocal.z).Girar(padre.Grados);
			}
			set
			{
				if (padre == null)
				{
					posLocal = value;
					return;
				}
				Vector3 v = (value - padre.position).Girar(-padre.Grados);
				Vector2 e = padre.Escala;
				posLocal = new Vector3(v.x / e.x, v.y / e.y, v.z);
			}
		}

		public Quaternion rotation
		{
			get => new Quaternion(Grados);
			set => gradosLocal = value.grados - (padre == null ? 0f : padre.Grados);
		}

		public void Rotate(Vector3 eulers)
		{
			gradosLocal += eulers.z;
		}

		/// <summary>Moves along the object's own axes.</summary>
		public void Translate(Vector3 translation)
		{
			position = position + translation.Girar(Grados);
		}

		internal void CopiarDe(Transform original)
		{
			posLocal = original.posLocal;
			gradosLocal = original.gradosLocal;
			localScale = original.localScale;
		}
	}
}
