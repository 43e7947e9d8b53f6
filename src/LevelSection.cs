/*
 * Base for level sections that generate block rows and report completion; Start caches the
 * PowerupSpawner on the same object.
 */
using UnityEngine;

public abstract class LevelSection : MonoBehaviour
{
	protected PowerupSpawner powerupSpawner;

	public PowerupSpawner PowerupSpawner
	{
		get
		{
			return this.powerupSpawner;
		}
	}

	/// <summary>
	/// Until this runs, PowerupSpawner returns null.
	/// </summary>
	private void Start()
	{
		this.powerupSpawner = base.GetComponent<PowerupSpawner>();
	}

	public abstract void StartNewBlockRow(float zPos);

	public abstract GameObject GenerateBlock(float xPos, float zPos);

	public abstract bool IsCompleted();

	public abstract void Reset();
}
