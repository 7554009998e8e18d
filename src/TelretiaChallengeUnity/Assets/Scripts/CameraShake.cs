/*
 * Coroutine that sets local x and y to random values within plus or minus magnitude each frame,
 * keeping z, until duration passes, then restores the position.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CameraShake : MonoBehaviour
{
    private Vector3? rest_pos;

    public IEnumerator Shake(float duration, float magnitude)
    {
        // Captured only once, so overlapping shakes never restore a jittered position.
        Vector3 original_pos = rest_pos ??= transform.localPosition;

        float elapsed = 0.0f;

        while (elapsed < duration)
        {
            float x = Random.Range(-1.0f, 1.0f) * magnitude;
            float y = Random.Range(-1.0f, 1.0f) * magnitude;

            transform.localPosition = new Vector3(x, y, original_pos.z);

            elapsed += Time.deltaTime;

            yield return null;
        }

        transform.localPosition = original_pos;
    }    
}
