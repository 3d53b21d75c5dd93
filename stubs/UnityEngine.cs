// A stand-in for the Unity engine, with no physics.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;

namespace UnityEngine;

public static class Extensions
{
    extension(Vector3)
    {
        public static Vector3 up => Vector3.UnitY;
    }
    extension(Quaternion)
    {
        public static Quaternion Euler(float x, float y, float z) => Quaternion.CreateFromYawPitchRoll(y * MathF.PI / 180, x * MathF.PI / 180, z * MathF.PI / 180);
        public static Vector3 operator *(Quaternion q, Vector3 v) => Vector3.Transform(v, q);
    }
}

public record LayerMask(string name)
{
    public static LayerMask GetMask(string name) => new(name);
}

public enum KeyCode { Space }
public enum CursorLockMode { None, Locked }
public static class Cursor { public static CursorLockMode lockState; }
public static class Time { public static float deltaTime = 0.02f; }

public static class Input
{
    public static string[] frame;
    /// <summary>
    /// Parses the axis from the line's token at the name's position, unlike Unity, which reads
    /// device input.
    /// </summary>
    public static float GetAxis(string name) => float.Parse(frame[Array.IndexOf(["Mouse X", "Horizontal", "Vertical"], name)]);
    public static bool GetKeyDown(KeyCode key) => frame.Contains(key.ToString());
}

public static class Physics
{
    /// <summary>
    /// Ignores position and radius: true only if the mask name is among the line's tokens, unlike
    /// Unity's overlap test.
    /// </summary>
    public static bool CheckSphere(Vector3 position, float radius, LayerMask mask) => Input.frame.Contains(mask.name);
}

public class GameObject
{
    static Dictionary<string, GameObject> all = [];
    public Transform transform = new();
    public List<Component> components;
    public GameObject(string name, params Component[] list)
    {
        all[name] = this;
        components = [transform, .. list];
        components.ForEach(c => c.gameObject = this);
    }
    public static GameObject Find(string name) => all[name];
}

public class Component
{
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.components.OfType<T>().First();
}

public class MonoBehaviour : Component { }

public class Transform : Component
{
    public Vector3 position;
    public Quaternion rotation = Quaternion.Identity;
}

public class Rigidbody : Component
{
    public Vector3 force;
    public void MovePosition(Vector3 position) => gameObject.transform.position = position;
    public void MoveRotation(Quaternion rotation) => gameObject.transform.rotation = rotation;
    public void AddForce(Vector3 force) => this.force += force;
}
