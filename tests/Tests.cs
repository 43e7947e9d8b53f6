/*
 * Runs the level's section and a platform slide outside the engine, sending Start and Update by
 * hand, and checks block placement, row completion, reset, infinite mode and one frame of platform
 * movement.
 */
using System.Reflection;
using UnityEngine;

[TestClass]
public class Tests
{
	[TestMethod]
	public void SectionFindsSpawnerLaysBlocksAndCountsRows()
	{
		var level = new GameObject();
		level.AddComponent<PowerupSpawner>();
		var section = level.AddComponent<ConstantSection>();
		section.block = new GameObject();
		level.SendMessage("Start");
		Assert.IsNotNull(section.PowerupSpawner);
		Assert.AreEqual(new Vector3(3, 0, 5), section.GenerateBlock(3, 5).transform.localPosition);
		section.length = 1;
		Assert.IsFalse(section.IsCompleted());
		// With length 1, starting one row is enough to complete the section.
		section.StartNewBlockRow(0);
		Assert.IsTrue(section.IsCompleted());
		section.Reset();
		Assert.IsFalse(section.IsCompleted());
		// With isInfinite set, even a zero length never completes.
		section.length = 0;
		section.isInfinite = true;
		Assert.IsFalse(section.IsCompleted());
	}

	[TestMethod]
	public void SlideFollowsPlayerButNeverFaster()
	{
		new GameObject().AddComponent<Player>().SpeedMultiplier = 2;
		var platform = new GameObject();
		var slide = platform.AddComponent<SlideMotion>();
		// Forces the private phase to 0 after Awake so the expected position is fixed.
		typeof(SlideMotion).GetField("phase", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(slide, 0f);
		Time.deltaTime = 1;
		platform.SendMessage("Update");
		// With speed multiplier 2 and one second, the platform moves only 0.5 up.
		Assert.AreEqual(new Vector3(0, 0.5f, 0), platform.transform.localPosition);
	}
}
