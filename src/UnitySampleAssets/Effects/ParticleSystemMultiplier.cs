/*
 * Holds one public float multiplier, defaulting to 1, that other components set.
 */
using UnityEngine;

namespace UnitySampleAssets.Effects
{
    public class ParticleSystemMultiplier : MonoBehaviour
    {
        public float multiplier = 1;
    }
}
