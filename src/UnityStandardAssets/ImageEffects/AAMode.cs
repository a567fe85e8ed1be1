/*
 * Lists the anti-aliasing methods that an image effect can select.
 */
namespace UnityStandardAssets.ImageEffects
{
	public enum AAMode {
		FXAA2,
		FXAA3Console,
		FXAA1PresetA,
		FXAA1PresetB,
		NFAA,
		SSAA,
		DLAA,
	}
}
