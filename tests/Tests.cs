/*
 * Tests the game's components on the stub engine: each test builds objects, steps frames with
 * Frames, and asserts on positions, scene contents, the stored score and loaded level names.
 */
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

public class Tests
{
	/// <summary>
	/// xUnit creates a new instance for each test, so each test starts with an empty shared scene;
	/// Input and PlayerPrefs are static and are not reset.
	/// </summary>
	public Tests()
	{
		Object.scene.Clear();
	}

	static void Frames(int count)
	{
		for (int frame = 0; frame < count; frame++) Object.RunFrame();
	}

	[Fact]
	public void GunAimsFromPlayerToMouse()
	{
		GameObject playerObject = new GameObject();
		playerObject.transform.position = new Vector3(1, 2, 5);
		playerObject.AddComponent(typeof(gun));
		Input.mousePosition = new Vector3(300, 600, 0);
		Frames(1);
		LineRenderer line = (LineRenderer) playerObject.GetComponent(typeof(LineRenderer));
		Assert.Equal(Color.red, line.endColor);
		Assert.Equal(0.03f, line.startWidth);
		// The stub camera maps the mouse (300, 600, 0) to world (3, 6, -10); the line is expected
		// to end at the player's x and y with z 0.
		Assert.Equal(new[] { new Vector3(200000, 400000, -500000), new Vector3(1, 2, 0) }, line.positions);
	}

	[Fact]
	public void RocketFliesUp()
	{
		Component rocket = new GameObject().AddComponent(typeof(rocket));
		Frames(50);
		// 50 frames of 0.02 s make 1 s, so 8 units per second gives y = 8, compared to 3 decimal
		// places.
		Assert.Equal(50 * 0.02 * 8, rocket.transform.position.y, 3);
	}

	[Fact]
	public void SpawnerCopiesAsteroidEvery100Frames()
	{
		((spawner) new GameObject().AddComponent(typeof(spawner))).asteroid = new GameObject().transform;
		Frames(98);
		// The spawner's object and the template make 2 objects; the first copy appears on frame
		// 99, and no other copy appears by frame 198.
		Assert.Equal(2, Object.scene.Count);
		Frames(1);
		Vector3 position = Object.scene[2].transform.position;
		Assert.InRange(position.x, -8, 7);
		Assert.InRange(position.y, -4, 3);
		// The expected value confirms that both coordinates are whole numbers and that z is 0.
		Assert.Equal(new Vector3((int) position.x, (int) position.y, 0), position);
		Frames(99);
		Assert.Equal(3, Object.scene.Count);
	}

	[Fact]
	public void ExplosionLeavesWhenTimerEnds()
	{
		new GameObject().AddComponent(typeof(animator));
		// The explosion object survives 84 frames (1.68 s) and is gone after the 85th frame.
		Frames(84);
		Assert.Single(Object.scene);
		Frames(1);
		Assert.Empty(Object.scene);
	}

	[Fact]
	public void PlayerStartResetsScore()
	{
		// Storing 7 first makes the reset visible, because a missing key also reads as 0.
		PlayerPrefs.SetInt("Score", 7);
		new GameObject().AddComponent(typeof(player));
		Frames(1);
		Assert.Equal(0, PlayerPrefs.GetInt("Score"));
	}

	[Fact]
	public void MenuButtonsLoadLevels()
	{
		menuScript menu = new menuScript();
		menu.startLevel();
		Assert.Equal("gameScene", Application.loadedLevelName);
		menu.quitGame();
		Assert.Equal("menuScene", Application.loadedLevelName);
		menu.restartLevel();
		Assert.Equal("gameScene", Application.loadedLevelName);
	}
}
