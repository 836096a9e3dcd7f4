// Stand-in for Unity's engine (UnityEngine): the physics that the scripts call. Bodies move by
// their velocity each frame and colliders are boxes of a given size centred on their objects,
// axis-aligned whatever the rotation. Left out: gravity, drag, collision response (bodies pass
// through each other), joints and everything else of Unity's physics engine.
using System;

namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool isKinematic;
		public bool freezeRotation;
		/// <summary>Set by the level, as in its file; only FreezePositionY is kept to.</summary>
		public RigidbodyConstraints constraints;
		internal System.Collections.Generic.HashSet<Collider> touching = new System.Collections.Generic.HashSet<Collider>();

		/// <summary>A force over one step of the stand-in's physics (one frame), on a mass of 1.</summary>
		public void AddForce(Vector3 force) => velocity = velocity + force * Time.deltaTime;

		/// <summary>A push away from the point (lowered by upwardsModifier for its direction), fading to 0 at the radius.</summary>
		public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier)
		{
			float distance = (transform.position - explosionPosition).Length;
			if (distance > explosionRadius) return;
			var direction = (transform.position - (explosionPosition - Vector3.up * upwardsModifier)).Unit;
			AddForce(direction * (explosionForce * (1 - distance / explosionRadius)));
		}
	}

	[Flags]
	public enum RigidbodyConstraints { None = 0, FreezePositionY = 4 }

	public class Collider : Component
	{
		/// <summary>The box's size; the stand-in's own field, as Unity's BoxCollider has.</summary>
		public Vector3 size = new Vector3(1, 1, 1);

		Vector3 Min => transform.position - size * 0.5f;
		Vector3 Max => transform.position + size * 0.5f;

		internal bool Overlaps(Collider o)
		{
			Vector3 a = Min, b = Max, c = o.Min, d = o.Max;
			return a.x < d.x && c.x < b.x && a.y < d.y && c.y < b.y && a.z < d.z && c.z < b.z;
		}

		/// <summary>Distance along the ray to the box, or -1 when missed (slab test).</summary>
		internal float Hit(Vector3 origin, Vector3 direction)
		{
			double near = 0, far = double.MaxValue;
			float[] o = { origin.x, origin.y, origin.z }, d = { direction.x, direction.y, direction.z };
			float[] lo = { Min.x, Min.y, Min.z }, hi = { Max.x, Max.y, Max.z };
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(d[i]) < 1e-9)
				{
					if (o[i] < lo[i] || o[i] > hi[i]) return -1;
					continue;
				}
				double t1 = (lo[i] - o[i]) / d[i], t2 = (hi[i] - o[i]) / d[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			return near <= far ? (float)near : -1;
		}
	}

	public class Collision
	{
		public Collider collider;
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public Collider collider;
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;
	}

	public static class Physics
	{
		/// <summary>The nearest collider of an active object along the ray, within maxDistance.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			var unit = direction.Unit;
			float best = maxDistance;
			foreach (var go in Player.scene)
			{
				var c = go.GetComponent<Collider>();
				if (!go.active || c == null) continue;
				float t = c.Hit(origin, unit);
				if (t >= 0 && t <= best) { best = t; hitInfo = new RaycastHit { point = origin + unit * t, collider = c }; }
			}
			return hitInfo.collider != null;
		}
	}

	/// <summary>Declared by drumcsript as a field; nothing reads it.</summary>
	public struct JointSpring
	{
	}
}
