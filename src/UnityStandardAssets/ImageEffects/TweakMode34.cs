/*
 * Two modes with fixed values: Basic as zero, Complex as one.
 */
namespace UnityStandardAssets.ImageEffects
{
    public enum TweakMode34
    {
        Basic = 0,
        Complex = 1,
    }
}
