/*
 * Sets up a small game scene on the stub engine and runs it for 300 frames. It prints the aim
 * line, the rocket's position, the leftover objects, whether the explosion was removed, and the
 * score. Then it presses each menu button and prints the level that loads.
 */
using UnityEngine;
using static System.Console;
using Object = UnityEngine.Object;

public static class Example
{
	public static void Main()
	{
		void Loaded(string button) => WriteLine(button + ": " + Application.loadedLevelName);
		menuScript menu = new menuScript();
		menu.startLevel();
		Loaded("Start");
		GameObject playerObject = new GameObject();
		playerObject.AddComponent(typeof(player));
		playerObject.AddComponent(typeof(gun));
		GameObject asteroid = new GameObject();
		// Removing the asteroid template from the scene stops it from running frames and keeps it
		// out of the count below, while the spawner still reaches it through its transform.
		Object.scene.Remove(asteroid);
		((spawner) new GameObject().AddComponent(typeof(spawner))).asteroid = asteroid.transform;
		Component rocket = new GameObject().AddComponent(typeof(rocket));
		Component explosion = new GameObject().AddComponent(typeof(animator));
		// The stub camera maps this screen point to world point (3, 2, -10).
		Input.mousePosition = new Vector3(300, 200, 0);
		// At the stub's fixed 0.02 s step, 300 frames are 6 simulated seconds.
		for (int frame = 0; frame < 300; frame++) Object.RunFrame();
		Vector3[] line = ((LineRenderer) playerObject.GetComponent(typeof(LineRenderer))).positions;
		WriteLine($"Aim line: {line[0]} to {line[1]}\nRocket: {rocket.transform.position}");
		WriteLine("Asteroids: " + Object.scene.FindAll(o => o.GetComponent(typeof(MonoBehaviour)) == null).Count);
		WriteLine($"Explosion gone: {!Object.scene.Contains(explosion.gameObject)}\nScore: {PlayerPrefs.GetInt("Score")}");
		menu.restartLevel();
		Loaded("Restart");
		menu.quitGame();
		Loaded("Quit");
	}
}
