/*
 * Moves its object every frame along its own local up axis, at projectileSpeed units per second
 * scaled by frame time.
 */
using System;
using UnityEngine;

[Serializable]
public class rocket : MonoBehaviour
{
	public int projectileSpeed;
	public int animationTime;
	public GameObject animator;

	public rocket()
	{
		projectileSpeed = 8;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		transform.Translate(Vector2.up * Time.deltaTime * projectileSpeed);
	}

	public virtual void Main()
	{
	}
}
