namespace UnityStandardAssets.ImageEffects
{
    public enum LensflareStyle34
    {
        /// <summary>
        /// Selects the lens flare shape drawn by the bloom effect.
        /// </summary>
        Ghosting,
        Anamorphic,
        Combined,
    }
}
