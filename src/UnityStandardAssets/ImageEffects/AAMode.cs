namespace UnityStandardAssets.ImageEffects
{
    public enum AAMode
    {
        /// <summary>
        /// Selects the anti-aliasing filter that an image effect applies.
        /// </summary>
        FXAA2,
        FXAA3Console,
        FXAA1PresetA,
        FXAA1PresetB,
        NFAA,
        SSAA,
        DLAA,
    }
}
