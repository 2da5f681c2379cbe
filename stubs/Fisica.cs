// Stand-in for the Unity engine's 2D physics, plain: Rigidbody2D, BoxCollider2D (axis-aligned, a
// quarter turn swaps width and height), Collision2D and Physics2D. Each step moves the bodies, finds
// the overlapping collider pairs of different roots with a body on at least one side, pushes a
// dynamic body out of a solid static or kinematic collider, and sends the enter messages of the
// pairs that start touching.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	[Flags]
	public enum RigidbodyConstraints2D
	{
		None = 0,
		FreezePositionX = 1,
		FreezePositionY = 2,
		FreezeRotation = 4,
		FreezeAll = 7
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float gravityScale = 1f;
		public bool isKinematic;
		public RigidbodyConstraints2D constraints;
		internal Vector2 fuerza;

		/// <summary>Acts over the next step, on a mass of 1.</summary>
		public void AddForce(Vector2 force)
		{
			fuerza += force;
		}

		internal bool Dinamico => !isKinematic;
	}

	public abstract class Collider2D : Behaviour
	{
		public bool isTrigger;

		/// <summary>The box on the world, x and y being its lower left corner.</summary>
		internal abstract Rect Caja();

		/// <summary>The body on this object or the nearest one above it.</summary>
		internal Rigidbody2D Cuerpo
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent)
				{
					Rigidbody2D rb = t.gameObject.GetComponent<Rigidbody2D>();
					if (rb != null)
						return rb;
				}
				return null;
			}
		}
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1f, 1f);
		public Vector2 offset;

		internal override Rect Caja()
		{
			Vector2 escala = transform.Escala;
			float grados = transform.Grados;
			Vector2 centro = transform.position + new Vector3(offset.x * escala.x, offset.y * escala.y, 0f).Girar(grados);
			float ancho = Math.Abs(size.x * escala.x), alto = Math.Abs(size.y * escala.y);
			float cuarto = ((grados % 180f) + 180f) % 180f;
			if (Math.Abs(cuarto - 90f) < 1f)
				(ancho, alto) = (alto, ancho);
			return new Rect(centro.x - ancho / 2f, centro.y - alto / 2f, ancho, alto);
		}
	}

	public class Collision2D
	{
		public Collider2D collider { get; }

		/// <summary>The other collider's object.</summary>
		public GameObject gameObject => collider.gameObject;

		internal Collision2D(Collider2D otro)
		{
			collider = otro;
		}
	}

	public static class Physics2D
	{
		private const float Holgura = 0.0001f;

		public static Vector2 gravity = new Vector2(0f, -9.81f);

		private static readonly bool[,] ignoradas = new bool[32, 32];
		private static HashSet<(Collider2D, Collider2D)> contactos = new HashSet<(Collider2D, Collider2D)>();

		public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore = true)
		{
			ignoradas[layer1, layer2] = ignore;
			ignoradas[layer2, layer1] = ignore;
		}

		internal static void Olvidar()
		{
			contactos.Clear();
		}

		internal static void Paso(float dt)
		{
			List<GameObject> activos = Motor.Activos();
			List<(Collider2D col, Transform raiz, Rigidbody2D rb, Rect caja)> colliders = new List<(Collider2D, Transform, Rigidbody2D, Rect)>();
			foreach (GameObject go in activos)
			{
				Rigidbody2D rb = go.GetComponent<Rigidbody2D>();
				if (rb != null)
					Mover(rb, dt);
			}
			foreach (GameObject go in activos)
				foreach (Component c in go.componentes)
					if (c is Collider2D col)
						colliders.Add((col, col.transform.Raiz, col.Cuerpo, col.Caja()));
			List<(Collider2D, Collider2D)> tocando = new List<(Collider2D, Collider2D)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
				{
					var a = colliders[i];
					var b = colliders[j];
					if (ignoradas[a.col.gameObject.layer, b.col.gameObject.layer] || a.raiz == b.raiz
						|| (a.rb == null && b.rb == null) || !Tocan(a.caja, b.caja))
						continue;
					tocando.Add((a.col, b.col));
					if (a.rb != null && a.rb.Dinamico && (b.rb == null || !b.rb.Dinamico))
						Empujar(a.col, a.rb, b.col);
					else if (b.rb != null && b.rb.Dinamico && (a.rb == null || !a.rb.Dinamico))
						Empujar(b.col, b.rb, a.col);
				}
			HashSet<(Collider2D, Collider2D)> previos = contactos;
			contactos = new HashSet<(Collider2D, Collider2D)>(tocando);
			foreach ((Collider2D a, Collider2D b) in tocando)
				if (!previos.Contains((a, b)))
				{
					Avisar(a, b);
					Avisar(b, a);
				}
		}

		private static void Mover(Rigidbody2D rb, float dt)
		{
			if (rb.Dinamico)
				rb.velocity += (gravity * rb.gravityScale + rb.fuerza) * dt;
			rb.fuerza = new Vector2(0f, 0f);
			if ((rb.constraints & RigidbodyConstraints2D.FreezePositionX) != 0)
				rb.velocity.x = 0f;
			if ((rb.constraints & RigidbodyConstraints2D.FreezePositionY) != 0)
				rb.velocity.y = 0f;
			rb.transform.position = rb.transform.position + (Vector3)(rb.velocity * dt);
		}

		private static bool Tocan(Rect a, Rect b)
		{
			return a.x <= b.x + b.width + Holgura && b.x <= a.x + a.width + Holgura
				&& a.y <= b.y + b.height + Holgura && b.y <= a.y + a.height + Holgura;
		}

		/// <summary>
		/// Pushes a dynamic body out of a solid collider along the shorter axis; it loses its speed
		/// into the collider.
		/// </summary>
		private static void Empujar(Collider2D dinamico, Rigidbody2D rb, Collider2D solido)
		{
			if (dinamico.isTrigger || solido.isTrigger)
				return;
			Rect a = dinamico.Caja(), b = solido.Caja();
			float px = Math.Min(a.x + a.width - b.x, b.x + b.width - a.x);
			float py = Math.Min(a.y + a.height - b.y, b.y + b.height - a.y);
			if (px <= 0f || py <= 0f)
				return;
			Vector3 pos = rb.transform.position;
			if (px < py)
			{
				float lado = a.center.x < b.center.x ? -1f : 1f;
				rb.transform.position = new Vector3(pos.x + lado * px, pos.y, pos.z);
				if (rb.velocity.x * lado < 0f)
					rb.velocity.x = 0f;
			}
			else
			{
				float lado = a.center.y < b.center.y ? -1f : 1f;
				rb.transform.position = new Vector3(pos.x, pos.y + lado * py, pos.z);
				if (rb.velocity.y * lado < 0f)
					rb.velocity.y = 0f;
			}
		}

		private static void Avisar(Collider2D uno, Collider2D otro)
		{
			bool trigger = uno.isTrigger || otro.isTrigger;
			foreach (Component c in uno.gameObject.componentes.ToArray())
				if (c is MonoBehaviour s)
					Motor.Llamar(s, trigger ? "OnTriggerEnter2D" : "OnCollisionEnter2D", trigger ? (object)otro : new Collision2D(otro));
		}
	}
}
