// Stand-in for the Unity engine, not on these machines: only the members called.
namespace UnityEngine
{
    public class MonoBehaviour { }
    public class SerializeField : System.Attribute { }
    public class HeaderAttribute : System.Attribute { public HeaderAttribute(string header) { } }
    /// <summary>
    /// This stub makes deltaTime a settable field, but in Unity it is a read-only property.
    /// </summary>
    public static class Time { public static float deltaTime; }
    public class Animator
    {
        public void SetBool(string name, bool value) { System.Console.WriteLine($"{name}: {value}"); }
    }
}
namespace UnityEngine.UI
{
    public class Image { public float fillAmount; }
}
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int scene) { System.Console.WriteLine($"Scene {scene} loads"); }
    }
}
