/*
 * Caches the sibling ParticleSystem in Awake so PlayParticle can start it on demand.
 */
using UnityEngine;

public class ParticleTrigger : MonoBehaviour
{
    private ParticleSystem particles;

    private void Awake()
    {
        particles = GetComponent<ParticleSystem>();
    }

    public void PlayParticle()
    {
        particles.Play();
    }
}
