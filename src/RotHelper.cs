/*
 * Turns an object from its current facing toward a world point at a fixed number of degrees per
 * frame. isDone goes false until the turn completes.
 */
using UnityEngine;

// 旋转至目标点工具 例如怪看向你 像你开枪的方向转身
// 拿到对象 对象.RotToPos(dstPos, 90); isDone确定是否转身完成

public class RotHelper : MonoBehaviour {

    public bool isDone = true;

    Quaternion q0, q1;
    float stepCnt;
    float dt;

    public void RotToPos(Vector3 dstPos, float speed)
    {
        // Built from forward only, so any roll the object had is dropped from the turn.
        q0 = Quaternion.LookRotation(transform.forward);
        q1 = Quaternion.LookRotation(dstPos - transform.position);
        float ang = Quaternion.Angle(q1, q0);
        // Fraction of the turn per frame equals speed over angle: 90 degrees at speed 9 gives 0.1,
        // so 10 frames. A zero angle makes dt infinite, and the clamp then finishes in one frame.
        dt = 1.0f/(ang / speed);
        stepCnt = 0;
        isDone = false;
    }
    void Update () {
        if (!isDone)
        {
            if (stepCnt < 1.0f)
            {
                stepCnt += dt;
                stepCnt = Mathf.Clamp(stepCnt, 0, 1.0f);
                transform.rotation = Quaternion.Lerp(q0, q1, stepCnt);
                if(stepCnt == 1)
                    isDone = true;
            }
        }

    }
}
