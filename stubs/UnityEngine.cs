// Plain stand-in for the Unity engine: only what the scripts call, and the engine's part.
using System.Reflection;

namespace UnityEngine
{
  public enum KeyCode { None, R }

  public static class Input
  {
    // The key that went down this frame
    public static KeyCode keyDown;
    public static bool GetKeyDown(KeyCode key) { return key != KeyCode.None && key == keyDown; }
  }

  public class MonoBehaviour
  {
    // Calls this script's method of that name, if any
    public void SendMessage(string methodName)
    {
      GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }
  }

  public class GameObject
  {
    public bool activeSelf = true;
    public void SetActive(bool value) { activeSelf = value; }
  }

  public class ParticleSystem
  {
    public int playCount;
    public void Play() { playCount++; }
  }

  public class HeaderAttribute : System.Attribute { public HeaderAttribute(string header) { } }
}

namespace UnityEngine.UI
{
  public class Text { public string text; }
}

namespace UnityEngine.Events
{
  public class UnityEvent
  {
    private System.Action listeners;
    public void AddListener(System.Action call) { listeners += call; }
    public void Invoke() { listeners?.Invoke(); }
  }
}
