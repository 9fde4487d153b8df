/*
 * Three water quality levels, from Low at zero to High at two.
 */
using UnityEngine;

public enum WaterQuality {
    High = 2,
    Medium = 1,
    Low = 0
}
