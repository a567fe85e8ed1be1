/*
 * Runs the star rating dialog. set1 to set5 light stars and store the count. ohneKommi or mitKommi
 * store 2 under the Bewertung key and log the count to Unity Analytics. Ratings above 3 open a
 * store page and reload scene 0. Lower ratings sent with mitKommi switch to the comment canvas,
 * where kommiAbgeschickt logs the text. After a rating is sent, freigabeSperre stays true, so the
 * star setters and buttonsFreigeben do nothing for the rest of the scene.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

using GoogleMobileAds.Api;

public class Sterne : MonoBehaviour {

	public Canvas sternCanvas, kommiCanvas;

	public RawImage stern1, stern2, stern3, stern4, stern5;
	public Button abschicken, kommiSchreiben;
	public Text headline, cancelText, kommiHeadline, kommiCancel, hateKommiInhalt;
	public InputField hateKommi;

	public Texture sternOn, sternOff;



	private int sterne;
	private int kommiSchickCounter;
	/// <summary>
	/// Lock set once a rating is sent; it freezes the stars and keeps both submit buttons disabled.
	/// </summary>
	private bool freigabeSperre;

	// Use this for initialization
	void Start () {
		// Both submit buttons start disabled until a star is clicked. The lock is cleared before
		// set0 so that the reset is not skipped.
		buttonsSperren ();
		freigabeSperre = false;
		set0 ();
		kommiSchickCounter = 0;
	}

	// Update is called once per frame
	void Update () {
		
	}

	public void schickInPlaystore(){
		Application.OpenURL("market://details?id=com.example.diagnosis.headache");
		SceneManager.LoadScene(0);
	}

	public void kommiAbgeschickt(){
		
		Dictionary<string, object> parameters = new Dictionary<string, object>();
		parameters.Add("Hatekommi", hateKommiInhalt.text);
		Analytics.CustomEvent("Hatekommentar", parameters);

		// The comment is logged on every submit. The first submit freezes the field and relabels
		// the dialog, and a later one (counter 1) reloads scene 0 through cancel.
		if (kommiSchickCounter == 0) {
			hateKommi.interactable = false;
			kommiHeadline.text = StringManager.danke;
			kommiCancel.text = StringManager.repeatTest;

			kommiSchickCounter++;
		} else {
			cancel ();
		}
	}

	public void ohneKommi(){

		PlayerPrefs.SetInt ("Bewertung", 2);

		Dictionary<string, object> parameters = new Dictionary<string, object>();
		parameters.Add("Sterne", sterne);
		Analytics.CustomEvent("Bewertung", parameters);

		// With 4 or 5 stars the store page opens, and with 1 to 3 it does not. In both cases the
		// lines after this still run in this call.
		if (sterne > 3) {
			schickInPlaystore ();
		}
		buttonsSperren ();
		headline.text = StringManager.danke;
		cancelText.text = StringManager.repeatTest;
		freigabeSperre = true;
	}

	public void mitKommi(){

		PlayerPrefs.SetInt ("Bewertung", 2);

		Dictionary<string, object> parameters = new Dictionary<string, object>();
		parameters.Add("Sterne", sterne);
		Analytics.CustomEvent("Bewertung", parameters);

		// With 2 stars the star canvas is hidden and the comment canvas shown. With 4 stars the
		// store path runs instead. Both branches set the lock.
		if (sterne > 3) {
			schickInPlaystore ();
			buttonsSperren ();
			kommiHeadline.text = StringManager.danke;
			kommiCancel.text = StringManager.repeatTest;
			freigabeSperre = true;
		} else {
			freigabeSperre = true;
			buttonsSperren ();
			sternCanvas.enabled = false;
			kommiCanvas.enabled = true;
		}

	}

	public void cancel(){
		SceneManager.LoadScene (0);		
	}

	public void buttonsFreigeben(){
		if (freigabeSperre) {
			return;
		}
		abschicken.interactable = true;
		kommiSchreiben.interactable = true;
	}

	public void buttonsSperren(){
		abschicken.interactable = false;
		kommiSchreiben.interactable = false;
	}

	/// <summary>
	/// Each setN method stores N, shows sternOn on stars 1 to N and sternOff on the rest. Each
	/// returns early once the lock is set.
	/// </summary>
	public void set0(){
		if (freigabeSperre) {
			return;
		}
		sterne = 0;
		stern1.texture = sternOff;
		stern2.texture = sternOff;
		stern3.texture = sternOff;
		stern4.texture = sternOff;
		stern5.texture = sternOff;
	}
	public void set1(){
		if (freigabeSperre) {
			return;
		}
		sterne = 1;
		stern1.texture = sternOn;
		stern2.texture = sternOff;
		stern3.texture = sternOff;
		stern4.texture = sternOff;
		stern5.texture = sternOff;
	}
	public void set2(){
		if (freigabeSperre) {
			return;
		}
		sterne = 2;
		stern1.texture = sternOn;
		stern2.texture = sternOn;
		stern3.texture = sternOff;
		stern4.texture = sternOff;
		stern5.texture = sternOff;	
	}
	public void set3(){
		if (freigabeSperre) {
			return;
		}
		sterne = 3;
		stern1.texture = sternOn;
		stern2.texture = sternOn;
		stern3.texture = sternOn;
		stern4.texture = sternOff;
		stern5.texture = sternOff;
	}
	public void set4(){
		if (freigabeSperre) {
			return;
		}
		sterne = 4;
		stern1.texture = sternOn;
		stern2.texture = sternOn;
		stern3.texture = sternOn;
		stern4.texture = sternOn;
		stern5.texture = sternOff;
	}
	public void set5(){
		if (freigabeSperre) {
			return;
		}
		sterne = 5;
		stern1.texture = sternOn;
		stern2.texture = sternOn;
		stern3.texture = sternOn;
		stern4.texture = sternOn;
		stern5.texture = sternOn;
	}
}
