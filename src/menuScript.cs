/*
 * Loads scenes by name. startLevel and restartLevel both load gameScene, and quitGame loads
 * menuScene instead of exiting the application.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class menuScript : MonoBehaviour
{
	public menuScript()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void startLevel()
	{
		Application.LoadLevel("gameScene");
	}

	public virtual void restartLevel()
	{
		Application.LoadLevel("gameScene");
	}

	public virtual void quitGame()
	{
		Application.LoadLevel("menuScene");
	}

	public virtual void Main()
	{
	}
}
