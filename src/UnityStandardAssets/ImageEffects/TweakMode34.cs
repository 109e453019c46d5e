namespace UnityStandardAssets.ImageEffects
{
    public enum TweakMode34
    {
        /// <summary>
        /// Chooses between the basic and complex sets of tuning controls.
        /// </summary>
        Basic,
        Complex,
    }
}
