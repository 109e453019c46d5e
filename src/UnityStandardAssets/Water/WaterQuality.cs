using System;

namespace UnityStandardAssets.Water
{
    // This used to be on the water script, having it in a separate file
    // is good for convenient use from other scripts.
    [Serializable]
    public enum WaterQuality
    {
        /// <summary>
        /// Explicit values keep serialized settings stable; a higher value means higher quality.
        /// </summary>
        High = 2,
        Medium = 1,
        Low = 0,
    }
}
