// The start: it does the engine's part, and no more.
using System;
using UnityEngine;

// Calls the scripts' Start, Update and trigger methods by hand in place of the engine, printing
// the flyer's frame and tilt each tick, then whether the gap survives each collider and the score.
var flyer = new GameObject("flyer") { tag = "Player" };
var body = flyer.AddComponent<Rigidbody2D>();
var rend = flyer.AddComponent<SpriteRenderer>();
var anim = flyer.AddComponent<flyerAnimator>();
anim.fly = new[] { new Sprite(), new Sprite(), new Sprite() };
anim.Start();
Time.deltaTime = 0.1f;
for (var step = 1; step <= 6; step++)
{
    // Steps 1 to 3 set y velocity to 5 and steps 4 to 6 set it to -5, with x left at 0.
    body.velocity = new Vector2 { y = step <= 3 ? 5 : -5 };
    anim.Update();
    Console.WriteLine($"step {step}: frame {Array.IndexOf(anim.fly, rend.sprite)}, tilt {flyer.transform.rotation.angle}");
}

var score = new GameObject("GUI/score").AddComponent<scoreCounter>();
var gap = new GameObject("gap").AddComponent<scoreCollider>();
gap.OnTriggerEnter2D(new GameObject("pipe").AddComponent<Collider2D>());
Console.WriteLine($"gap gone: {GameObject.Find("gap") == null}");
gap.OnTriggerEnter2D(flyer.AddComponent<Collider2D>());
Console.WriteLine($"gap gone: {GameObject.Find("gap") == null}, score: {score.points}");
