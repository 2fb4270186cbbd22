/*
 * Destroys its game object after a countdown that loses one step per frame, starting from 85.
 */
using System;
using UnityEngine;

[Serializable]
public class animator : MonoBehaviour
{
	public int timer;

	public animator()
	{
		timer = 85;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		timer--;
		if (timer == 0) Destroy(gameObject);
	}

	public virtual void Main()
	{
	}
}
