// A plain stand-in for the Unity engine: only what PauseScript and the start use.
using System.Collections;
using System.Reflection;
namespace UnityEngine;

public class GameObject
{
    static readonly List<GameObject> scene = new();
    public string name;
    public bool activeSelf = true;
    public GameObject(string name) { this.name = name; scene.Add(this); }
    public void SetActive(bool value) => activeSelf = value;
    // An active object of that name, the newest first.
    public static GameObject Find(string name) => scene.FindLast(o => o.activeSelf && o.name == name);
}

public class WaitForSeconds
{
    public float seconds;
    public WaitForSeconds(float seconds) => this.seconds = seconds;
}

public static class Time { public static float timeScale = 1; }
public static class AudioListener { public static float volume = 1; }

public class MonoBehaviour
{
    static readonly Dictionary<IEnumerator, float> waits = new();

    public void StartCoroutine(IEnumerator routine) => Step(routine);

    // Runs a routine up to its next yield, and keeps it with its wait while it has one.
    static void Step(IEnumerator r)
    {
        waits.Remove(r);
        if (r.MoveNext()) waits[r] = (r.Current as WaitForSeconds)?.seconds ?? 0;
    }

    // The engine's part: calls a script's private Start() as Unity does.
    public static void CallStart(MonoBehaviour script) =>
        script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);

    // Lets seconds of game time pass, scaled by Time.timeScale, and moves on each routine whose wait has run out.
    public static void PassTime(float seconds)
    {
        foreach (var r in waits.Keys.ToArray())
            if ((waits[r] -= seconds * Time.timeScale) <= 0) Step(r);
    }
}
