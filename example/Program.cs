// Does the engine's part: makes the objects, sends their messages, plays the frames.
using UnityEngine;

// Made before the platform so its Awake fills GameManager.Player; args[0] sets its speed and
// args[1] the section length.
new GameObject().AddComponent<Player>().SpeedMultiplier = float.Parse(args[0]);
var level = new GameObject();
level.AddComponent<PowerupSpawner>();
var section = level.AddComponent<ConstantSection>();
section.block = new GameObject();
section.length = int.Parse(args[1]);
var platform = new GameObject();
platform.AddComponent<SlideMotion>();
// Only the level's components get Start; the platform only gets Update below.
level.SendMessage("Start");
Console.WriteLine(section.PowerupSpawner);
// Each loop pass is one frame of one second, and z is the row.
Time.deltaTime = 1f;
for (int z = 0; !section.IsCompleted(); z++)
{
	section.StartNewBlockRow(z);
	platform.SendMessage("Update");
	Console.WriteLine($"block {section.GenerateBlock(0f, z).transform.localPosition}, platform {platform.transform.localPosition}");
}
