/*
 * Three lens flare styles, numbered zero to two in order.
 */
namespace UnityStandardAssets.ImageEffects
{
    public enum LensflareStyle34
    {
        Ghosting,
        Anamorphic,
        Combined,
    }
}
