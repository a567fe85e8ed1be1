/*
 * Fits the attached camera's viewport to a centred 16:9 area once at start. It adds bars above and
 * below on narrower screens and bars at the sides on wider ones.
 */
using UnityEngine;


public class KameraScale : MonoBehaviour
{

	void Start ()
	{
		float targetaspect = 16.0f / 9.0f;
		float windowaspect = (float)Screen.width / Screen.height;
		float scaleheight = windowaspect / targetaspect;

		Camera camera = GetComponent<Camera>();

		// For example, 1024x768 gives 1.333 / 1.778 = 0.75, so the height is 0.75 and y is 0.125.
		// An exact 16:9 screen gives 1.0 and takes the else branch with a full viewport.
		if (scaleheight < 1.0f)  
		{
			Rect rect = camera.rect;

			rect.width = 1.0f;
			rect.height = scaleheight;
			rect.x = 0;
			rect.y = (1.0f - scaleheight) / 2.0f;

			camera.rect = rect;
		}
		else // add pillarbox
		{
			float scalewidth = 1.0f / scaleheight;

			Rect rect = camera.rect;

			rect.width = scalewidth;
			rect.height = 1.0f;
			rect.x = (1.0f - scalewidth) / 2.0f;
			rect.y = 0;

			camera.rect = rect;
		}
	}
}
