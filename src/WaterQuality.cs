/*
 * Three water quality levels, numbered so a higher value means higher quality.
 */
using UnityEngine;

[System.Serializable]
public enum WaterQuality
{
    High = 2,
    Medium = 1,
    Low = 0,
}
