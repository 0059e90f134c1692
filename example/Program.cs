// Does the engine's part, which is not rebuilt here: makes the two objects, attaches the scripts,
// calls Start once and then Update once a frame, and prints where things stand every 500 frames.
using System;
using UnityEngine;

int frames = args.Length > 0 ? int.Parse(args[0]) : 4000;

var character = new GameObject("Toon_Prototype_1").AddComponent<Cog_Path_Follow>();
var label = new GameObject("label").AddComponent<text_3d_general>();
character.Start();
label.Start();

for (int frame = 0; frame <= frames; frame++)
{
    if (frame > 0)
    {
        character.Update();
        label.Update();
    }
    if (frame % 500 == 0 || frame == frames)
    {
        Console.WriteLine($"frame {frame}: leg {character.x}, position {character.transform.position}, " +
            $"yaw {character.transform.eulerAngles.y}, label yaw {label.transform.eulerAngles.y}");
    }
}
