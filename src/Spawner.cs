/*
 * Spawns asteroid copies at random whole-number positions on a timer counted in frames.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public class spawner : MonoBehaviour
{
	public Transform asteroid;
	public float enemyMovementSpeed;
	public int spawnTime;
	public int time;

	public spawner()
	{
		enemyMovementSpeed = 0.2F;
		spawnTime = 1;
		time = 1;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		time++;
		// With spawnTime 1 this fires every 100 frames, so the spawn rate depends on frame rate.
		if ((time % (spawnTime * 100)) == 0) SpawnAsteroid();
	}

	public virtual void SpawnAsteroid()
	{
		// Integer Random.Range excludes its maximum, so x runs from -8 to 7 and y from -4 to 3.
		int x = Random.Range(-8, 8);
		int y = Random.Range(-4, 4);
		Instantiate(asteroid, new Vector3(x, y, 0), transform.rotation);
	}

	public virtual void Main()
	{
	}
}
