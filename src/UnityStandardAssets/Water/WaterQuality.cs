using System;

namespace UnityStandardAssets.Water
{
    // This used to be on the water script, having it in a separate file
    // is good for convenient use from other scripts.
    /// <summary>
    /// Explicit values keep serialized settings stable; a higher value means higher quality.
    /// </summary>
    [Serializable]
    public enum WaterQuality
    {
        High = 2,
        Medium = 1,
        Low = 0,
    }
}
