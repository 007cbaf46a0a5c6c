// A plain stand-in for the Unity engine: only what the scripts in src/ and example/Scene.cs use.
global using Vector3 = System.Numerics.Vector3;

namespace UnityEngine;

public enum KeyCode { W, A, S, D }

public static class Input
{
    public static string held = "";
    public static bool GetKey(KeyCode key) => held.Contains(key.ToString(), StringComparison.OrdinalIgnoreCase);
}

public static class Time
{
    public static float deltaTime;
}

public static class Vector3Members
{
    extension(Vector3)
    {
        public static Vector3 zero => Vector3.Zero;
        public static Vector3 up => Vector3.UnitY;
        public static Vector3 down => -Vector3.UnitY;

        // One step of a critically damped spring towards target.
        public static Vector3 SmoothDamp(Vector3 current, Vector3 target, ref Vector3 velocity, float smoothTime)
        {
            float rate = 2 / smoothTime, dt = Time.deltaTime, decay = MathF.Exp(-rate * dt);
            var pull = (velocity + rate * (current - target)) * dt;
            velocity = (velocity - rate * pull) * decay;
            return target + (current - target + pull) * decay;
        }
    }
}

public class Transform
{
    public Vector3 position;
    public Vector3 forward = Vector3.UnitZ;
    /// <summary>
    /// Only the Y angle turns forward here; Unity's Rotate also applies the X and Z angles.
    /// </summary>
    public void Rotate(Vector3 degrees) =>
        forward = Vector3.TransformNormal(forward, System.Numerics.Matrix4x4.CreateRotationY(degrees.Y * MathF.PI / 180));
    public void LookAt(Transform target) => forward = Vector3.Normalize(target.position - position);
}

public class Collider { }

public class GameObject
{
    public Transform transform = new();
    public Collider collider;
    public bool destroyed;
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    /// <summary>
    /// Only sets a flag, at once; Unity destroys the object after the current Update loop.
    /// </summary>
    public static void Destroy(GameObject obj) => obj.destroyed = true;
}
