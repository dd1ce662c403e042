// The start: does the engine's part. Each line read is one frame, holding the keys it names.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Drives the car one frame per console line, printing position and heading after each; Start runs
/// first with no keys, and reading stops at end of input or a scene load.
/// </summary>
public static class Program
{
    public static void Frame(car car, string keys, string method = "Update")
    {
        // Every key whose name occurs in the uppercased text is held, so "wd" holds W and D.
        Input.held = Enum.GetValues<KeyCode>().Where(k => keys.ToUpper().Contains(k.ToString())).ToHashSet();
        typeof(car).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(car, null);
    }

    static void Main()
    {
        var car = new car();
        Frame(car, "", "Start");
        for (string line; SceneManager.loaded == null && (line = Console.ReadLine()) != null;)
        {
            Frame(car, line);
            var t = car.transform;
            Console.WriteLine($"x {t.position.x:0.###} z {t.position.z:0.###} heading {t.eulerAngles.y:0.###}");
        }
        if (SceneManager.loaded != null)
            Console.WriteLine("scene " + SceneManager.loaded);
    }
}
