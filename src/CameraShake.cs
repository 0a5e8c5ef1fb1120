/*
 * Shakes the attached object with random offsets around a saved position until a timer runs out,
 * then puts it back. ShakeCamera arms the timer, and Update applies the jitter and counts down.
 */
using UnityEngine;

public class CameraShake : MonoBehaviour
{

    private float shakes = 0f;//흔들리는 시간
    private float shakeAmount = 0.05f;//흔들리는 정도
    private float decreaseShake = 0.5f;//흔들리는 시간(단위 : 초)
    private Vector3 OriginalPos;//원래 있던 위치
    private bool isShaking = false; //흔들리는지

    private void Start()
    {
        isShaking = false;
        OriginalPos = gameObject.transform.position;
    }
    public void ShakeCamera(float Shaking)//흔들어 달라는 매소드
    {
        if (!isShaking)
        {
            // The position is saved only when no shake is running, so a call in mid-shake does not
            // record a jittered position as home.
            OriginalPos = gameObject.transform.position;
        }
        shakes = Shaking;
        isShaking = true;
    }
    private void Update()
    {
        if (isShaking)//흔들리는 상태라면
        {
            if (shakes > 0)
            {
                // insideUnitCircle is 2D, so only x and y move while z stays at the saved value.
                gameObject.transform.position = OriginalPos + (Vector3)(Random.insideUnitCircle * shakeAmount);//카메라가 흔들림
                // The timer falls by 0.5 per second, so ShakeCamera(1f) lasts about 2 seconds.
                shakes -= decreaseShake * Time.deltaTime;
            }
            else
            {
                shakes = 0f;
                isShaking = false;
                gameObject.transform.position = OriginalPos;
            }
        }
    }
}
