// The start, playing Unity's part. Each input line: seconds of game time to pass, or "pause" (a click).
using System.Globalization;
using UnityEngine;

public class Program
{
    public static void Main()
    {
        var menu = new GameObject("PauseMenu");
        menu.SetActive(false);
        var button = new GameObject("MiniMapCircle");
        var script = new PauseScript { pausemenu = menu };
        MonoBehaviour.CallStart(script);
        for (string line; (line = Console.ReadLine()) != null;)
        {
            try
            {
                if (line.Trim() == "pause") script.pause();
                else MonoBehaviour.PassTime(float.Parse(line, CultureInfo.InvariantCulture));
            }
            catch (Exception e) { Console.WriteLine(e.Message); }
            Console.WriteLine($"paused {script.paused}, menu {menu.activeSelf}, button {button.activeSelf}, timeScale {Time.timeScale}, volume {AudioListener.volume}");
        }
    }
}
