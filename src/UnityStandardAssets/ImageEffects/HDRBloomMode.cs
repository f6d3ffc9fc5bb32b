/*
 * Three-way HDR bloom setting: automatic, forced on, or forced off.
 */
namespace UnityStandardAssets.ImageEffects
{
    public enum HDRBloomMode
    {
        Auto = 0,
        On = 1,
        Off = 2,
    }
}
