using UnityEngine;

public class UIRotation : MyMonoTracker
{
    public float sp = 10;
    private float value = 0;

    private void Awake() {
        value = -Time.deltaTime * sp;
    }

    void Update() {
        // The step follows each frame's time, so the spin speed is sp degrees a second.
        value = -Time.deltaTime * sp;
        gameObject.transform.Rotate(0, 0, value);
    }
}
