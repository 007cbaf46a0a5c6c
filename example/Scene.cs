// The start: does the engine's part for the scripts in src/. Each line typed is one second of 50
// frames with the keys it names held.
using System.Reflection;
using UnityEngine;

var scripts = new List<MonoBehaviour>();
GameObject Spawn(Vector3 at, params MonoBehaviour[] parts)
{
    var obj = new GameObject { transform = { position = at } };
    foreach (var part in parts)
    {
        part.gameObject = obj;
        scripts.Add(part);
    }
    return obj;
}
// Calls a private method by name, as Unity does, on each live script that `when` picks.
void Send(string method, Func<MonoBehaviour, bool> when, params object[] args)
{
    foreach (var script in scripts.Where(s => !s.gameObject.destroyed && when(s)))
        script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, args);
}

var player = Spawn(Vector3.zero, new PlayerMovement());
var goal = Spawn(new(0, 0, 10), new Goal());
goal.collider = new Collider();
var enemies = new[] { Vector3.zero, new(-20, 0, 30) }
    .Select(at => Spawn(at, new Enemy(), new EnemyMovement { target = goal.transform })).ToArray();

Time.deltaTime = 0.02f;
Send("Start", s => true);
while (Console.ReadLine() is { } line)
{
    Input.held = line;
    for (var frame = 0; frame < 50; frame++)
    {
        Send("Update", s => true);
        // The goal's trigger reaches one unit from it.
        Send("OnTriggerEnter", s => Vector3.Distance(s.transform.position, goal.transform.position) < 1, goal.collider);
    }
    Console.WriteLine($"player {player.transform.position:F1} {player.transform.forward:F1} enemies "
        + string.Join(" ", enemies.Select(e => e.destroyed ? "gone" : $"{e.transform.position:F1}")));
}
