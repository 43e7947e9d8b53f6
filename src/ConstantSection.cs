/*
 * Places copies of one block prefab at height zero and counts started rows, so the section
 * completes after length rows unless it is infinite.
 */
using System;
using UnityEngine;

public class ConstantSection : LevelSection
{
	[Tooltip("The block prefab to use")]
	public GameObject block;

	[Tooltip("How many rows to generate in this section")]
	public int length = 3;

	[Tooltip("Whether this section should repeat forever (in which case ignore the length parameter)")]
	public bool isInfinite;

	private int rowCount;

	public override void StartNewBlockRow(float zPos)
	{
		this.rowCount++;
	}

	public override GameObject GenerateBlock(float xPos, float zPos)
	{
		Vector3 position = new Vector3(xPos, 0f, zPos);
		return UnityEngine.Object.Instantiate(this.block, position, Quaternion.identity) as GameObject;
	}

	public override bool IsCompleted()
	{
		// With length 3, three StartNewBlockRow calls make this true; Reset restarts the count.
		return !this.isInfinite && this.rowCount >= this.length;
	}

	public override void Reset()
	{
		this.rowCount = 0;
	}
}
