using UnityEngine;

public class UIRotation : MyMonoTracker
{
    public float sp = 10;
    private float value = 0;

    private void Awake() {
        // Step is fixed once, so spin speed follows frame rate.
        value = -Time.deltaTime * sp;
    }

    void Update() {
        gameObject.transform.Rotate(0, 0, value);
    }
}
