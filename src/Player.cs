/*
 * Speed multiplier holder, default 1, registering itself in GameManager on Awake.
 */
using UnityEngine;

public class Player : MonoBehaviour
{
	public float SpeedMultiplier { get; set; } = 1f;

	private void Awake()
	{
		GameManager.Player = this;
	}
}
