// Plain stand-in for the Unity engine, with only what the scripts in src/ use.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public record struct Vector2(float x, float y);

    public class Transform { public Vector2 position; }

    public class GameObject { public string tag; public Transform transform = new(); }

    public class Collider2D { public GameObject gameObject; public string tag => gameObject.tag; }

    public class Rigidbody2D { public Vector2 velocity; }

    public static class Input
    {
        public static Dictionary<string, float> axes = new();
        public static float GetAxisRaw(string axisName) => axes[axisName];
    }

    public class MonoBehaviour
    {
        /// <summary>
        /// Finds only a non-public method on this object and throws if there is none; Unity also
        /// calls public methods and those of the GameObject's other components.
        /// </summary>
        public void SendMessage(string methodName, params object[] value) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, value);
    }
}

namespace UnityEngine.SceneManagement
{
    public record struct Scene(string name);

    public static class SceneManager
    {
        static Scene active;
        public static Scene GetActiveScene() => active;
        public static void LoadScene(string sceneName) => active = new Scene(sceneName);
    }
}
