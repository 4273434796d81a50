// Stand-in for the Unity engine: only what src/AdVedioCallBack.cs calls.
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;

namespace UnityEngine;

public class MonoBehaviour
{
    // Unity calls Awake when it adds the component.
    public MonoBehaviour() => GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);

    /// <summary>
    /// Gives the component itself; Unity gives its GameObject.
    /// </summary>
    public MonoBehaviour gameObject => this;

    // Runs the coroutine through at once.
    public void StartCoroutine(IEnumerator routine)
    {
        while (routine.MoveNext())
        {
            if (routine.Current is WaitForSeconds wait)
            {
                Thread.Sleep(System.TimeSpan.FromSeconds(wait.Seconds));
            }
        }
    }

    public static void DontDestroyOnLoad(object target) { }
}

public class WaitForSeconds(float seconds)
{
    public readonly float Seconds = seconds;
}

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
}

// Each value is kept in a file named after its key in the working folder.
public static class PlayerPrefs
{
    public static int GetInt(string key) => File.Exists(key) ? int.Parse(File.ReadAllText(key)) : 0;

    public static void SetInt(string key, int value) => File.WriteAllText(key, value.ToString());
}
