/*
 * Three lens flare styles with explicit values 0, 1 and 2.
 */
namespace UnityStandardAssets.ImageEffects
{
	public enum LensflareStyle34 {
		Ghosting = 0,
		Anamorphic = 1,
		Combined = 2,
	}
}
