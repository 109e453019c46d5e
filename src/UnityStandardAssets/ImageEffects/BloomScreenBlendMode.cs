namespace UnityStandardAssets.ImageEffects
{
    public enum BloomScreenBlendMode
    {
        /// <summary>
        /// Explicit values keep serialized settings stable if entries are reordered.
        /// </summary>
        Screen = 0,
        Add = 1,
    }
}
