/*
 * Applies a one-time push to nearby rigidbodies, scaled by the ParticleSystemMultiplier on the
 * same object. The coroutine waits a frame, gathers colliders within the radius, keeps each
 * distinct rigidbody, and then adds an impulse explosion force to each one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace UnitySampleAssets.Effects
{
    public class ExplosionPhysicsForce : MonoBehaviour
    {
        public float explosionForce = 400.0f;
        // Use this for initialization
        private IEnumerator Start()
        {
            // wait one frame because some explosions instantiate debris which should then
            // be pushed by physics force
            yield return null;

            float multiplier = GetComponent<ParticleSystemMultiplier>().multiplier;
            // The multiplier scales radius, force and upward lift together; with multiplier 0.5,
            // the radius is 50 and the force is 200.
            float r = 100 * multiplier;
            var cols = Physics.OverlapSphere(transform.position, r);
            var rigidbodies = new List<Rigidbody>();
            foreach (var col in cols)
            {
                // Several colliders can share one rigidbody, so this check stops it from getting
                // the force more than once.
                if (col.attachedRigidbody != null && !rigidbodies.Contains(col.attachedRigidbody))
                {
                    rigidbodies.Add(col.attachedRigidbody);
                }
            }
            foreach (var rb in rigidbodies)
            {
                rb.AddExplosionForce(explosionForce * multiplier, transform.position, r, 1.0f*multiplier, ForceMode.Impulse);
            }
        }
    }
}
