using UnityEngine;

public class AutoDestroy : MyMonoTracker {
	public float _destroyTime = 1.0f;

	private float _startTime;

	// Use this for initialization
	void Start () {
		_startTime = Time.time;
	}
	
	// Update is called once per frame
	void Update () {
		// Removes the whole GameObject once more than _destroyTime seconds have passed since
		// Start.
		if (Time.time - _startTime > _destroyTime) {
			Destroy(gameObject);
		}
	}
}
