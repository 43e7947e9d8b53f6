/*
 * Slides the object back and forth between its starting local position and start plus offset,
 * following a curve, with a cycle speed that follows the player's speed multiplier but never
 * exceeds 1.
 */
using System;
using UnityEngine;

public class SlideMotion : MonoBehaviour
{
	private Vector3 startPos;

	private float phase;

	public Vector3 offset = Vector3.up;

	public float cycleTime = 4f;

	public AnimationCurve motionCurve = new AnimationCurve(new Keyframe[]
	{
		new Keyframe(0f, 0f),
		new Keyframe(0.5f, 1f),
		new Keyframe(1f, 0f)
	});

	private void Awake()
	{
		this.startPos = base.transform.localPosition;
		// A random starting phase keeps copies from moving in step.
		this.phase = UnityEngine.Random.value;
	}

	private void Update()
	{
		float speed = Mathf.Min(1f, GameManager.Player.SpeedMultiplier);
		this.phase += speed * Time.deltaTime / this.cycleTime;
		// Wraps phase into [0,1), so 1.2 becomes 0.2.
		this.phase = Mathf.Repeat(this.phase, 1f);
		float t = this.motionCurve.Evaluate(this.phase);
		base.transform.localPosition = Vector3.Lerp(this.startPos, this.startPos + this.offset, t);
	}
}
