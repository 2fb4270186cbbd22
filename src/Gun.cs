/*
 * Draws a thin red line between this object and a point along the mouse aim. Start adds and styles
 * a two-point LineRenderer. Update depends on that component, fetches it every frame and resets
 * both ends.
 */
using System;
using UnityEngine;

[Serializable]
public class gun : MonoBehaviour
{
	public Material lineMaterial;

	public gun()
	{
	}

	public virtual void Start()
	{
		LineRenderer lineRenderer = (LineRenderer) gameObject.AddComponent(typeof(LineRenderer));
		lineRenderer.material = lineMaterial;
		lineRenderer.SetColors(Color.red, Color.red);
		lineRenderer.SetVertexCount(2);
		lineRenderer.SetWidth(0.03f, 0.03f);
	}

	public virtual void Update()
	{
		// Adding forward * 10 gives the screen point a depth of 10 units in front of the camera
		// before it is converted to world space.
		Vector3 mousePoint = Camera.main.ScreenToWorldPoint(Input.mousePosition + Vector3.forward * 10);
		Vector3 direction = mousePoint - transform.position;
		LineRenderer lineRenderer = (LineRenderer) GetComponent(typeof(LineRenderer));
		lineRenderer.SetPosition(0, direction * 100000);
		lineRenderer.SetPosition(1, new Vector3(transform.position.x, transform.position.y, 0));
	}

	public virtual void Main()
	{
	}
}
