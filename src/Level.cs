/*
 * Stores one transform per level; the example points it at the level's own transform.
 */
using UnityEngine;

public class Level : MonoBehaviour
{
	public Transform VehicleStartPosition;
}
