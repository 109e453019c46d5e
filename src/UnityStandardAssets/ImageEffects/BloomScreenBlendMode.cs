/*
 * Two bloom blend choices, with fixed values Screen 0, Add 1.
 */
namespace UnityStandardAssets.ImageEffects
{
    public enum BloomScreenBlendMode
    {
        Screen = 0,
        Add = 1,
    }
}
