// Stand-in for Unity (the host engine, not rebuilt): vectors, rects, rays and raycasts against box
// colliders.
using System;

namespace UnityEngine {

	public struct Vector2 {
		public float x, y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static float Distance (Vector2 a, Vector2 b) {
			return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y));
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float this[int index] {
			// Any index other than 0 or 1 gives z in this stub, unlike Unity, which throws
			// IndexOutOfRangeException.
			get { return index == 0 ? x : index == 1 ? y : z; }
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct Ray {
		public Vector3 origin, direction;

		public Ray (Vector3 origin, Vector3 direction) {
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit {
		public Transform transform { get; internal set; }
		public Vector3 point { get; internal set; }
	}

	public static class Physics {
		/// <summary>
		/// The nearest box collider of an active object along the ray.
		/// </summary>
		public static bool Raycast (Ray ray, out RaycastHit hitInfo) {
			hitInfo = new RaycastHit();
			float nearest = float.MaxValue;
			foreach (GameObject o in Player.objects) {
				BoxCollider box = o.GetComponent<BoxCollider>();
				if (!box || !o.activeInHierarchy)
					continue;
				float enter = 0, exit = float.MaxValue;
				for (int i = 0; i < 3; i++) {
					float low = o.transform.position[i] - box.size[i] / 2 - ray.origin[i];
					float high = low + box.size[i];
					if (ray.direction[i] == 0) {
						if (low > 0 || high < 0)
							exit = -1;
						continue;
					}
					float a = low / ray.direction[i], b = high / ray.direction[i];
					enter = Math.Max(enter, Math.Min(a, b));
					exit = Math.Min(exit, Math.Max(a, b));
				}
				// A ray starting inside a box hits it here, at distance 0; Unity reports no hit
				// for such a collider.
				if (enter <= exit && enter < nearest) {
					nearest = enter;
					hitInfo.transform = o.transform;
					hitInfo.point = new Vector3(ray.origin.x + ray.direction.x * enter, ray.origin.y + ray.direction.y * enter,
					                            ray.origin.z + ray.direction.z * enter);
				}
			}
			return hitInfo.transform;
		}
	}
}
