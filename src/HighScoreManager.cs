/*
 * Adds no behaviour: the class has no fields and its methods are empty.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class highScoreManager : MonoBehaviour
{
	public highScoreManager()
	{
	}

	public virtual void Main()
	{
	}
}
