/*
 * Empty component with no members beyond those MonoBehaviour gives.
 */
using UnityEngine;

public class PowerupSpawner : MonoBehaviour
{
}
