// A plain stand-in for Unity: only what the script calls; it prints what the engine would do.
namespace UnityEngine
{
	public class Object
	{
		public string name;
		public static void Destroy(Object obj, float t = 0) => System.Console.WriteLine($"destroy {obj.name} after {t} s");
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			System.Console.WriteLine($"spawn {original.name} at {position}");
			// Returns a shallow copy and does not place it at the position given, whereas Unity
			// sets the clone's position and rotation.
			return (T)original.MemberwiseClone();
		}
		public static implicit operator bool(Object obj) => obj != null;
	}

	public class GameObject : Object { }

	public class MonoBehaviour : Object
	{
		public Transform transform = new Transform();
	}

	public class BoxCollider : Object
	{
		public Vector3 size, center;
	}

	public class Collision { }

	public struct Quaternion { }

	public struct Vector3
	{
		public float x, y, z;
		public static Vector3 forward = new Vector3 { z = 1 };
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public class Transform
	{
		public Vector3 position;
		public Quaternion rotation;
		/// <summary>
		/// Returns the direction unchanged, whereas Unity rotates it by the transform's rotation.
		/// </summary>
		public Vector3 TransformDirection(Vector3 direction) => direction;
	}

	public struct RaycastHit
	{
		public float distance;
		public Vector3 point;
		public Transform transform;
	}

	public static class Physics
	{
		// The distance at which every ray meets something; null: nothing ahead.
		public static float? ahead;
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit)
		{
			float d = ahead ?? 0;
			hit = new RaycastHit { distance = d, point = new Vector3 { x = origin.x + direction.x * d, y = origin.y + direction.y * d, z = origin.z + direction.z * d }, transform = new Transform() };
			return ahead != null;
		}
	}
}
