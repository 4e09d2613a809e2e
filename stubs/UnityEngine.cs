// Plain stand-in for the Unity engine, which loads this script: only the members src/ uses.
namespace UnityEngine {
public class MonoBehaviour { public GameObject gameObject = new GameObject(); }
public class GameObject { public Renderer renderer = new Renderer(); }
public class Renderer { public Material sharedMaterial = new Material(); }
public class Material { public Vector2 mainTextureOffset; }
public struct Vector2 {
    public float x, y;
    public Vector2(float x, float y) { this.x = x; this.y = y; }
}
public static class Time { public static float timeScale = 1, deltaTime; }
}
