// Plays Unity's part, one frame an argument.
using System;
using System.Reflection;
using UnityEngine;

// Builds a player with a Rigidbody and the hit box, runs Start, then treats each argument as one
// frame: input, Update, printed state.
var player = new GameObject();
var rb = new Rigidbody();
var hitBox = new MovimientoHitBox { gameObject = player };
player.components.Add(rb);
player.components.Add(hitBox);
Time.deltaTime = 0.1f;
const BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance;
void Call(string method, params object[] parameters) => hitBox.GetType().GetMethod(method, hidden).Invoke(hitBox, parameters);
Call("Start");
foreach (var arg in args)
{
    // Cleared each frame, so a key counts as pressed for that frame only.
    Input.axes.Clear();
    Input.keysDown.Clear();
    // Floats are tried first, so "1" is an axis value, not a KeyCode; Enum.TryParse is
    // case-sensitive here, so "space" becomes a collision tag.
    if (float.TryParse(arg, out var axis))
    {
        Input.axes["Horizontal"] = axis;
    }
    else if (Enum.TryParse(arg, out KeyCode key))
    {
        Input.keysDown.Add(key);
    }
    else
    {
        Call("OnCollisionEnter", new Collision(new GameObject { tag = arg }));
    }
    Call("Update");
    var withBubble = hitBox.GetType().GetField("withBubble", hidden).GetValue(hitBox);
    Console.WriteLine($"x={player.transform.position.x} vy={rb.velocity.y} enElPiso={hitBox.enElPiso} withBubble={withBubble}");
}
