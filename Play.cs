// Does Unity's part for one level: a frame or a trigger event an input line.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

var player = new GameObject { tag = "Player" };
var movement = new Movement { playerSpeed = 5, rb = new() };
MonoBehaviour[] zones = {
    new End01 { player = player },
    new End02 { player = player },
    new Reset { player = player },
    new Teleport { Portal = new() { transform = { position = new(10, 2) } } },
};
SceneManager.LoadScene("Level01");
// Runs until standard input ends; a one-word line is an axis value, and any longer line names a
// zone class and a collider tag.
for (string line; (line = Console.ReadLine()) != null;) {
    var words = line.Split(' ');
    if (words.Length == 1) {
        Input.axes["Horizontal"] = float.Parse(line);
        movement.SendMessage("Update");
    } else {
        // A first word that matches no zone gives null here and the call throws; the tag Player
        // passes the shared player, so Teleport moves the same object whose position is printed
        // below.
        Array.Find(zones, z => z.GetType().Name == words[0]).SendMessage("OnTriggerEnter2D",
            new Collider2D { gameObject = words[1] == "Player" ? player : new() { tag = words[1] } });
    }
    Vector2 v = movement.rb.velocity, p = player.transform.position;
    Console.WriteLine($"{SceneManager.GetActiveScene().name} velocity ({v.x}, {v.y}) position ({p.x}, {p.y})");
}
