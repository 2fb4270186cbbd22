/*
 * Holds movement and projectile settings that can be set in the inspector. On Start it resets the
 * saved "Score" preference to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class player : MonoBehaviour
{
	public float movementSpeed;
	public Rigidbody2D projectile;
	public int projectileSpeed;
	public Rigidbody2D obstacle;
	public GameObject circle;
	public Vector3 targetPoint;

	public player()
	{
		movementSpeed = 0.7F;
		projectileSpeed = 20;
	}

	public virtual void Start()
	{
		PlayerPrefs.SetInt("Score", 0);
	}

	public virtual void Main()
	{
	}
}
