/*
 * Runs Start once, then Update once per input line, whose space-separated tokens become that
 * frame's input, and finally prints the transform, the accumulated force and the cursor state.
 */
using System.Reflection;
using UnityEngine;

class Scene
{
    static void Main()
    {
        new GameObject("CheckLayer");
        var rb = new Rigidbody();
        var player = new GameObject("Player", rb, new Movement(), new CameraScript());
        Call(player, "Start");
        while (Console.ReadLine() is { } line)
        {
            Input.frame = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            Call(player, "Update");
        }
        Console.WriteLine($"{player.transform.position} {player.transform.rotation} {rb.force} {Cursor.lockState}");
    }

    /// <summary>
    /// Invokes the named parameterless method, looked up among non-public instance methods only, on
    /// each MonoBehaviour in component order.
    /// </summary>
    static void Call(GameObject player, string name)
    {
        foreach (var script in player.components.OfType<MonoBehaviour>())
            script.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
    }
}
