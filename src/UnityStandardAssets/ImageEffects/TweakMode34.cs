/*
 * Two settings modes for an effect, basic or complex.
 */
namespace UnityStandardAssets.ImageEffects
{
	public enum TweakMode34 {
		Basic,
		Complex,
	}
}
