// Plays the engine's part for 40 frames of 0.25 s.
using System;
using UnityEngine;

// Runs a LocomotionAnimationState through 40 updates, with its interval optionally taken from the
// first argument, and prints the idle, walk and run floats after each update, or - where unset.
var animator = new Animator();
var state = new Undying.LocomotionAnimationState();
if (args.Length > 0)
{
    state.interval = float.Parse(args[0]);
}
Time.deltaTime = 0.25f;
state.OnStateEnter(animator, default, 0, default);
for (int frame = 1; frame <= 40; frame++)
{
    state.OnStateUpdate(animator, default, 0);
    // Elapsed seconds: frame 4 prints 1s.
    Console.Write($"{frame * Time.deltaTime}s:");
    foreach (var name in new[] { "IdleIndex", "WalkIndex", "RunIndex" })
    {
        Console.Write(animator.floats.TryGetValue(Animator.StringToHash(name), out var value) ? $" {value}" : " -");
    }
    Console.WriteLine();
}
