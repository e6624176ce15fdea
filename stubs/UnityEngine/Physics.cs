// A plain stand-in for the engine, not the engine: boxes, bodies, contacts, rays and the camera, only what the scripts use.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Every collider is a world-aligned box of this size around its position, ignoring rotation;
	/// Unity's Collider base class has no size.
	/// </summary>
	public class Collider : Behaviour
	{
		public bool isTrigger;
		public Vector3 size = Vector3.one;
	}

	public class Collision
	{
		public GameObject gameObject;
		public Vector3 relativeVelocity;
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float drag;
		Vector3 force;

		public void AddForce(Vector3 force) { this.force = this.force + force; }

		/// <summary>
		/// No gravity and no mass here: velocity changes only by AddForce and drag, while Unity's
		/// Rigidbody falls under gravity by default and divides force by mass.
		/// </summary>
		internal void Move(float dt)
		{
			velocity = (velocity + force * dt) * Math.Clamp(1 - drag * dt, 0f, 1f);
			force = Vector3.zero;
			transform.position = transform.position + velocity * dt;
		}
	}

	public static class Physics
	{
		internal static HashSet<Tuple<Collider, Collider>> contacts = new HashSet<Tuple<Collider, Collider>>();

		static List<Collider> Colliders()
		{
			return Host.All<Collider>().FindAll(c => c.enabled);
		}

		public static bool Raycast(Ray ray, out RaycastHit hit) { return Raycast(ray.origin, ray.direction, out hit, float.PositiveInfinity); }

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance)
		{
			hit = new RaycastHit();
			Vector3 d = direction * (1 / direction.magnitude);
			foreach (Collider c in Colliders())
			{
				float enter = float.NegativeInfinity, exit = float.PositiveInfinity;
				for (int i = 0; i < 3; i++)
				{
					float low = c.transform.position[i] - c.size[i] / 2, high = low + c.size[i];
					if (d[i] == 0)
					{
						if (origin[i] < low || origin[i] > high) exit = -1;
						continue;
					}
					float a = (low - origin[i]) / d[i], b = (high - origin[i]) / d[i];
					enter = Math.Max(enter, Math.Min(a, b));
					exit = Math.Min(exit, Math.Max(a, b));
				}
				if (enter >= 0 && enter <= exit && enter <= distance)
				{
					distance = enter;
					hit.collider = c;
				}
			}
			return hit.collider != null;
		}

		internal static void Step(float dt)
		{
			contacts.RemoveWhere(p => !p.Item1 || !p.Item1.enabled || !p.Item2 || !p.Item2.enabled);
			foreach (Rigidbody body in Host.All<Rigidbody>())
			{
				if (!body) continue;
				body.Move(dt);
				Collider mine = body.collider;
				if (!mine || !mine.enabled) continue;
				foreach (Collider other in Colliders())
				{
					if (other == mine || !mine) continue;
					Vector3 depth = new Vector3();
					int axis = 0;
					for (int i = 0; i < 3; i++)
					{
						depth[i] = (mine.size[i] + other.size[i]) / 2 - Math.Abs(mine.transform.position[i] - other.transform.position[i]);
						if (depth[i] < depth[axis]) axis = i;
					}
					Tuple<Collider, Collider> pair = mine.id < other.id ? Tuple.Create(mine, other) : Tuple.Create(other, mine);
					if (depth[axis] < -0.001f)
					{
						contacts.Remove(pair);
						continue;
					}
					bool touched = contacts.Add(pair);
					if (mine.isTrigger || other.isTrigger)
					{
						if (!touched) continue;
						Host.Send(mine.gameObject, "OnTriggerEnter", other);
						Host.Send(other.gameObject, "OnTriggerEnter", mine);
						continue;
					}
					Vector3 relative = body.velocity - (other.rigidbody ? other.rigidbody.velocity : Vector3.zero);
					if (depth[axis] > 0)
					{
						Vector3 position = body.transform.position, velocity = body.velocity;
						position[axis] += position[axis] >= other.transform.position[axis] ? depth[axis] : -depth[axis];
						velocity[axis] = 0;
						body.transform.position = position;
						body.velocity = velocity;
					}
					if (!touched) continue;
					Host.Send(mine.gameObject, "OnCollisionEnter", new Collision { gameObject = other.gameObject, relativeVelocity = relative });
					Host.Send(other.gameObject, "OnCollisionEnter", new Collision { gameObject = mine.gameObject, relativeVelocity = relative });
				}
			}
		}
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5;

		public static Camera main
		{
			get { return Host.All<Camera>().Find(c => c.CompareTag("MainCamera")); }
		}

		/// <summary>
		/// Always an orthographic ray along world +z with the camera's rotation ignored; Unity
		/// cameras are perspective by default.
		/// </summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			float high = orthographicSize * 2, wide = high * Screen.width / Screen.height;
			Vector3 centre = transform.position;
			return new Ray(new Vector3(centre.x + (position.x / Screen.width - 0.5f) * wide, centre.y + (position.y / Screen.height - 0.5f) * high, centre.z), Vector3.forward);
		}
	}
}
