namespace UnityStandardAssets.ImageEffects
{
    public enum HDRBloomMode
    {
        /// <summary>
        /// Picks whether bloom uses HDR, or leaves the choice to Auto.
        /// </summary>
        Auto,
        On,
        Off,
    }
}
