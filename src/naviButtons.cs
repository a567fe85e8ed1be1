/*
 * Only a click on the button named AGBWeiter acts. It hides the canvases and picks a quality level
 * from the hardware. It then loads the questions for the chosen disease class, turns the screen to
 * landscape and loads scene 1 half a second later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;

using UnityEngine.SceneManagement;

public class naviButtons : MonoBehaviour {

	public Camera cam;
	manageCanvas mycanvas;
	// Use this for initialization
	void Start () {
		mycanvas = cam.GetComponent<manageCanvas>();
	Button btn = GetComponentInParent<Button> ();
	btn.onClick.AddListener (TaskOnClick);

	}
	
	// Update is called once per frame
	void Update () {
		
	}

	

	void TaskOnClick() {
		if (name.Equals ("AGBWeiter")) {
			cam.enabled = false;
			mycanvas.showNoCanvas ();

			checkHardware ();
			manageFragen.einlesen (manageAuswahl.krankheitsfeld);
			Screen.orientation = ScreenOrientation.LandscapeLeft;
			StartCoroutine ( startLevel ());
		}
	


	}

	IEnumerator startLevel(){
		yield return new WaitForSeconds(0.5f);
		SceneManager.LoadScene(1);
	}

	private void checkHardware(){
		// Level 5 needs all four: at least 1024 MB graphics memory, 8192-pixel textures, a 1800
		// MHz processor, and a renderer other than OpenGL ES 2. For example, 2048 MB with
		// 4096-pixel textures gets level 1.
		if ((SystemInfo.graphicsMemorySize >= 1024) && (SystemInfo.maxTextureSize >= 8192) && (SystemInfo.processorFrequency >= 1800) && (SystemInfo.graphicsDeviceType != GraphicsDeviceType.OpenGLES2)) {
			QualitySettings.SetQualityLevel (5);
		} else {
			QualitySettings.SetQualityLevel (1);
		}
	}


	public void Beenden(){
		Application.Quit();
	}

}
