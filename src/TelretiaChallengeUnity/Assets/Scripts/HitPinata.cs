/*
 * Whenever the pointer enters this collider, pushes the rigidbody opposite the pointer's offset
 * from screen centre, shakes the camera, plays particles and counts down hp; at zero it destroys
 * itself and shows the canvas.
 */
using UnityEngine;

public class HitPinata : MonoBehaviour
{
    private Rigidbody rb;

    public CameraShake camera_shake;
    public ParticleTrigger particles;

    private int magnitude;
    private int hp = 15;

    public GameObject canvas;


    private void Start()
    {
        rb = GetComponent<Rigidbody>();
        magnitude = 1000;
    }

    private void OnMouseEnter()
    {
        Vector3 hit_location = Input.mousePosition;
        hit_location.x -= Screen.width / 2;
        hit_location.y -= Screen.height / 2;

        Hit(hit_location);
    }

    private void Hit(Vector3 hit_location)
    {
        // A pointer right of centre pushes left; normalizing keeps the force at magnitude whatever
        // the distance.
        Vector3 hit_vector = (-hit_location).normalized * magnitude;

        rb.AddForce(hit_vector);

        StartCoroutine(camera_shake.Shake(.15f, .4f));

        particles.PlayParticle();
        hp--;

        if (hp <= 0)
        {
            Break();
        }
    }

    private void Break()
    {
        Destroy(gameObject);
        canvas.SetActive(true);
    }
}
