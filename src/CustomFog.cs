/*
 * Copies its color, mode and start and end distances into the global RenderSettings fog on each
 * enable, in edit mode too; field edits apply on the next enable.
 */
using UnityEngine;

[ExecuteInEditMode]
public class CustomFog : MyMonoTracker {

	public Color color = new Color(0.09f, 0.53f, 0.89f, 1.0f);
	public FogMode mode = FogMode.Linear;
	public float start = 11.75f;
	public float end = 24.04f;


	// Use this for initialization
	void Start () {
	}

	void OnEnable()
	{

		RenderSettings.fogColor = color;
		RenderSettings.fogMode = mode;
		RenderSettings.fogStartDistance = start;
		RenderSettings.fogEndDistance = end;
	}
	
}
