/*
 * Runs one questionnaire in the scene. It shows the entry whose id is in currentzahl from the
 * static lists that manageFragen filled, picks one of seven canvases by question id or answer
 * count, and moves on when an answer or body region is pressed. Each step appends the question id
 * to manageFragen.gedruecktListe and the points to punkteListe; back() pops both, and the
 * diagnosis branch sums the points. Reaching a Diagnose entry turns its text into a result file
 * name and loads scene 2, while cancel() clears the lists and loads scene 0. Interstitial ads are
 * counted per answer and shown at most twice per run.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using System.Collections.Generic;

public class manageAnzeige : MonoBehaviour {

	public static string diagnose=null;
	public GameObject doctor;
	public GameObject tablet;
	/// <summary>
	/// Current interstitial; RequestInterstitial2 replaces it, and it is destroyed before the
	/// result scene loads.
	/// </summary>
	private InterstitialAd interstitial;
	/// <summary>
	/// Id of the entry on screen, matched against Antwortziel.getIndex(); starts at 0 in Start and
	/// cancel.
	/// </summary>
	int currentzahl;
	bool tabletAniSperre;
	bool antwortPressSperre;
	bool backPressSperre;
	int[] bilderFragen;
	int[] magenFragen;
	/// <summary>
	/// Ads shown this run; it is set to 3 once a diagnosis is reached, so the check in
	/// antwortPressed (werbungGezeigt &lt; 2) can no longer pass.
	/// </summary>
	int werbungGezeigt;
	/// <summary>
	/// Answers since the last ad, capped at 4 in antwortPressed.
	/// </summary>
	int showWerbungCounter;
	bool interstitial1Gezeigt;
	bool interstitial2Gezeigt;
	bool interstitial3Gezeigt;
	
	public Canvas antworten1;
	public Canvas antworten2;
	public Canvas antworten3;
	public Canvas antworten4;
	public Canvas antworten2Bild;
	public Canvas antworten4Bild;
	public Canvas antwortenBauch;
	public Scrollbar antworten1Scroll;
	public Scrollbar antworten2Scroll;
	public Scrollbar antworten3Scroll;
	public Scrollbar antworten4Scroll;
	public Scrollbar antworten2BildScroll;
	public Scrollbar antwortenBauchScroll;
	public Scrollbar antworten4BildScroll;
	public Text antworten4Frage;
	public Text antworten4A1;
	public Text antworten4A2;
	public Text antworten4A3;
	public Text antworten4A4;
	public Text antworten3Frage;
	public Text antworten3A1;
	public Text antworten3A2;
	public Text antworten3A3;
	public Text antworten2Frage;
	public Text antworten2A1;
	public Text antworten2A2;
	public Text antworten2BildFrage;
	public Text antworten2BildA1;
	public Text antworten2BildA2;
	public changeTexture antworten2ChangeTexture;
	public Text antworten4BildFrage;
	public Text antworten4BildA1;
	public Text antworten4BildA2;
	public Text antworten4BildA3;
	public Text antworten4BildA4;
	public changeTexture antworten4ChangeTexture;
	public Text antworten1Frage;
	public Text antworten1A1;
	//Start
	void Start () {
		interstitial1Gezeigt = false;
		interstitial2Gezeigt = false;
		interstitial3Gezeigt = false;
		RequestInterstitial1 ();
		SkriptEmpfehlung.LoadBanner();
		currentzahl = 0;
		tabletAniSperre = false;
		antwortPressSperre = false;
		backPressSperre = false;
		werbungGezeigt = 0;
		showWerbungCounter = 0;
		// These question ids use the two-answer image canvas and the body canvas; showFrage checks
		// them before the answer count.
		bilderFragen = new int[5] {555, 669, 700, 701, 702};
		magenFragen = new int[5] {990, 992, 994, 996, 998};
		showFrage (currentzahl);
		// Below quality level 5 the tablet is removed; antwortPressed only animates it at level 5,
		// so the destroyed object is not touched.
		if(QualitySettings.GetQualityLevel()<5){
			Destroy(tablet);
		}
		// Wider screens weigh height more in every canvas scaler. For example, 2340x1080 gives
		// 2.17 and so .49, 2160x1080 gives 2.0 and so .3, and ratios up to 1.9 keep the scene's
		// values.
		if ((float)Screen.width / Screen.height > 2.1f) {
			antworten1.GetComponent<CanvasScaler>().matchWidthOrHeight = .49f;
			antworten2.GetComponent<CanvasScaler>().matchWidthOrHeight = .49f;
			antworten3.GetComponent<CanvasScaler>().matchWidthOrHeight = .49f;
			antworten4.GetComponent<CanvasScaler>().matchWidthOrHeight = .49f;
			antworten2Bild.GetComponent<CanvasScaler>().matchWidthOrHeight = .49f;
			antworten4Bild.GetComponent<CanvasScaler>().matchWidthOrHeight = .49f;
			antwortenBauch.GetComponent<CanvasScaler>().matchWidthOrHeight = .49f;
		} else if ((float)Screen.width / Screen.height > 2.02f) {
			antworten1.GetComponent<CanvasScaler>().matchWidthOrHeight = .4f;
			antworten2.GetComponent<CanvasScaler>().matchWidthOrHeight = .4f;
			antworten3.GetComponent<CanvasScaler>().matchWidthOrHeight = .4f;
			antworten4.GetComponent<CanvasScaler>().matchWidthOrHeight = .4f;
			antworten2Bild.GetComponent<CanvasScaler>().matchWidthOrHeight = .4f;
			antworten4Bild.GetComponent<CanvasScaler>().matchWidthOrHeight = .4f;
			antwortenBauch.GetComponent<CanvasScaler>().matchWidthOrHeight = .4f;
		} else if ((float)Screen.width / Screen.height > 1.9f) {
			antworten1.GetComponent<CanvasScaler>().matchWidthOrHeight = .3f;
			antworten2.GetComponent<CanvasScaler>().matchWidthOrHeight = .3f;
			antworten3.GetComponent<CanvasScaler>().matchWidthOrHeight = .3f;
			antworten4.GetComponent<CanvasScaler>().matchWidthOrHeight = .3f;
			antworten2Bild.GetComponent<CanvasScaler>().matchWidthOrHeight = .3f;
			antworten4Bild.GetComponent<CanvasScaler>().matchWidthOrHeight = .3f;
			antwortenBauch.GetComponent<CanvasScaler>().matchWidthOrHeight = .3f;
		}
	}
	void Update () {
	}
	//Beginn antwortPressed
	public void antwortPressed (int antwortNr) {
		bool tabletHide = false;
		// The half-second lock drops repeated presses such as a double tap, so one answer is not
		// recorded twice.
		if (antwortPressSperre) {
			return;
		}
		antwortPressSperre = true;
		StartCoroutine (entferneAntwortPressSperre ());
		// The fourth answer since the last ad tries to show one. If none is loaded, showWerbung
		// leaves the counter at 4, so each later answer retries.
		if (showWerbungCounter < 4) {
			showWerbungCounter++;
		}
		if (werbungGezeigt < 2 && showWerbungCounter > 3) {
			showWerbung ();
		}
		// Answer numbers are 1-based: button 2 follows antworten[1].nextFrage. The id and the
		// answer number are stored before moving on, because back() pops them and getPoints sums
		// them.
		Frage q = (Frage)getFrage(currentzahl);
		manageFragen.gedruecktListe.Add (currentzahl);
		manageFragen.punkteListe.Add (antwortNr);
		currentzahl = q.antworten[antwortNr-1].nextFrage;
		showFrage (currentzahl);
		//pruefen ob tablet nicht verstecken
		try {
			Frage frage = (Frage)getFrage(currentzahl);
			if(frage.antworten.Count==5){
				tabletHide=true;
			}
		} catch (System.Exception) {
		}
		if (QualitySettings.GetQualityLevel() == 5 && !tabletHide) {
			// A running animation is not restarted, but the nod flag is still set on every answer.
			if(!tabletAniSperre){
				StartCoroutine(tabletAni());
			}
			doctor.GetComponent<Animator>().SetBool("startNicken",true);
		}
	}
	private IEnumerator entferneAntwortPressSperre(){
		yield return new WaitForSeconds(0.5f);
		antwortPressSperre=false;
	}
	/// <summary>
	/// Leaves for build index 2: the camera is disabled, the orientation is set to portrait and the
	/// ad is destroyed. Then, after half a second, the counters are reset and the scene loads.
	/// </summary>
	IEnumerator goToAuswertung () {
		GetComponent<Camera>().enabled=false;
		Screen.orientation=ScreenOrientation.Portrait;
		interstitial.Destroy ();
		yield return new WaitForSeconds (0.5f);
		werbungGezeigt = 0;
		showWerbungCounter = 0;
		Application.LoadLevel (2);
	}
	/// <summary>
	/// Does nothing while the ad is still loading. Otherwise it flips to upside-down portrait and
	/// shows the ad, and Drehen switches to landscape 0.5 s later.
	/// </summary>
	void showWerbung () {
		if (interstitial.IsLoaded ()) {
			showWerbungCounter = 0;
			Screen.orientation=ScreenOrientation.PortraitUpsideDown;
			interstitial.Show ();
			StartCoroutine(Drehen());
			werbungGezeigt++;
			// Only after the first ad is a second one requested, into the same field; the used ad
			// object is destroyed first.
			if (werbungGezeigt == 1) {
				RequestInterstitial2 ();
			}
		}
	}
	private IEnumerator Drehen(){
		yield return new WaitForSeconds(0.5f);
		Screen.orientation=ScreenOrientation.LandscapeLeft;
	}
	/// <summary>
	/// Undoes one step. With no points recorded the whole run is cancelled; otherwise the last
	/// points are dropped and the last recorded question id is shown again.
	/// </summary>
	public void back () {
		if (backPressSperre) {
			return;
		}
		backPressSperre = true;
		StartCoroutine (entferneBackPressSperre ());
		if (manageFragen.punkteListe.Count == 0) {
			cancel ();
		} else {
			manageFragen.punkteListe.RemoveAt (manageFragen.punkteListe.Count - 1);
			// The id must be read before its entry is removed.
			currentzahl = manageFragen.gedruecktListe [manageFragen.gedruecktListe.Count - 1];
			manageFragen.gedruecktListe.RemoveAt (manageFragen.gedruecktListe.Count - 1);
			showFrage (currentzahl);
		}
	}
	private IEnumerator entferneBackPressSperre(){
		yield return new WaitForSeconds(0.5f);
		backPressSperre=false;
	}
	public void showFrage (int index) {
		scrollHoch ();//scroll nach oben
		Antwortziel objekt = getFrage (index);
		//ist es Frage, muss Text gesetzt und Antwortfelder wieder eingesetzt werden
		if (objekt is Frage) {
			Frage zielF = (Frage)objekt; 
			int anzAntwort = zielF.antworten.Count;
			// Order matters: body ids come first, then image ids, then the answer count. Image
			// questions take antworten[2] as the picture name and five-answer questions take
			// antworten[4]; any other count leaves the canvases and texts unchanged.
			if (isBauchFrage (index)) {
				showBauch ();
			} else if (isBilderFrage (index)) {
				showAntworten2Bild ();
				antworten2BildFrage.text = zielF.text;
				antworten2BildA1.text = zielF.antworten [0].text;
				antworten2BildA2.text = zielF.antworten [1].text;
				antworten2ChangeTexture.changeBild (zielF.antworten [2].text);
			} else if (anzAntwort == 5) {
				showAntworten4Bild ();
				antworten4BildFrage.text = zielF.text;
				antworten4BildA1.text = zielF.antworten [0].text;
				antworten4BildA2.text = zielF.antworten [1].text;
				antworten4BildA3.text = zielF.antworten [2].text;
				antworten4BildA4.text = zielF.antworten [3].text;
				antworten4ChangeTexture.changeBild (zielF.antworten [4].text);
			} else if (anzAntwort == 1) {
				showAntworten1 ();
				antworten1Frage.text = zielF.text;
				antworten1A1.text = zielF.antworten [0].text;
			} else if (anzAntwort == 2) {
				showAntworten2 ();
				antworten2Frage.text = zielF.text;
				antworten2A1.text = zielF.antworten [0].text;
				antworten2A2.text = zielF.antworten [1].text;
			} else if (anzAntwort == 3) {
				showAntworten3 ();
				antworten3Frage.text = zielF.text;
				antworten3A1.text = zielF.antworten [0].text;
				antworten3A2.text = zielF.antworten [1].text;
				antworten3A3.text = zielF.antworten [2].text;
			} else if (anzAntwort == 4) {
				showAntworten4 ();
				antworten4Frage.text = zielF.text;
				antworten4A1.text = zielF.antworten [0].text;
				antworten4A2.text = zielF.antworten [1].text;
				antworten4A3.text = zielF.antworten [2].text;
				antworten4A4.text = zielF.antworten [3].text;
			}
		} else {
			// Diagnose texts containing depri, diabetes or thrombose are replaced by a file chosen
			// from the point sum, and others keep the text as read. For example, depri with 50
			// points fails <=45 and passes <=70, giving depri2.txt. Depri and thrombose map low
			// sums to file 3, while diabetes maps them to file 1.
			manageFragen.diagnose = objekt.getText();
			if(manageFragen.diagnose.Contains("depri")){
				int punkte = manageFragen.getPoints();
				if(punkte<=45){
					manageFragen.diagnose="depri3.txt";
				}
				else if(punkte<=70){
					manageFragen.diagnose="depri2.txt";
				}
				else{
					manageFragen.diagnose="depri1.txt";
				}
			}
			else if(manageFragen.diagnose.Contains("diabetes")){
				int punkte = manageFragen.getPoints();
				if(punkte<=23){
					manageFragen.diagnose="diabetes1.txt";
				}
				else if(punkte<=35){
					manageFragen.diagnose="diabetes2.txt";
				}
				else{
					manageFragen.diagnose="diabetes3.txt";
				}
			}
			else if(manageFragen.diagnose.Contains("thrombose")){
				int punkte = manageFragen.getPoints();
				if(punkte<=44){
					manageFragen.diagnose="thrombose3.txt";
				}
				else if(punkte<=63){
					manageFragen.diagnose="thrombose2.txt";
				}
				else{
					manageFragen.diagnose="thrombose1.txt";
				}
			}
			// Blocks any further ad during the wait before the scene load.
			werbungGezeigt=3;
			StartCoroutine(goToAuswertung());
		}
	}
	//Beginn interstitials
	private void RequestInterstitial1 () {
		string adUnitId = "ca-app-pub-0000000000000000/0000000001";
		interstitial = new InterstitialAd(adUnitId);
		AdRequest request = new AdRequest.Builder().Build ();
		interstitial.LoadAd(request);
	}
	private void RequestInterstitial2() {
		string adUnitId = "ca-app-pub-0000000000000000/0000000002";
		// The used ad is destroyed before the field is overwritten with the second one.
		interstitial.Destroy ();
		interstitial = new InterstitialAd(adUnitId);
		AdRequest request = new AdRequest.Builder().Build ();
		interstitial.LoadAd(request);
	}
	private void RequestInterstitial3() {
	}
	//ende
	public void cancel () {
		Screen.orientation=ScreenOrientation.Portrait;
		manageFragen.gedruecktListe.Clear ();
		manageFragen.punkteListe.Clear ();
		manageFragen.fragenListe.Clear ();
		currentzahl = 0;
		werbungGezeigt = 0;
		showWerbungCounter = 0;
		Application.LoadLevel (0);
	}
	/// <summary>
	/// Linear search of fragenListe by id, where the first match wins. On a miss it returns a new
	/// Frage with index -1 instead of null, so the callers' casts to Frage succeed.
	/// </summary>
	public static Antwortziel getFrage (int index) {
		for (int i = 0; i < manageFragen.fragenListe.Count; i++) {
			if (manageFragen.fragenListe [i].getIndex () == index) {
				return manageFragen.fragenListe [i];
			}
		}
		return new Frage(string.Empty, -1);
	}
	private bool isBilderFrage(int index){
		for(int i=0; i<this.bilderFragen.Length; i++){
			if(this.bilderFragen[i]==index){
				return true;
			}
		}
		return false;
	}
	/// <summary>
	/// True for the body-map ids 990 to 998 held in magenFragen.
	/// </summary>
	private bool isBauchFrage(int index){
		for(int i=0; i<this.bilderFragen.Length; i++){
			if(this.magenFragen[i]==index){
				return true;
			}
		}
		return false;
	}
	/// <summary>
	/// Holds tabletAniSperre for the 2.5 s typing pose plus 1.2 s, so answers within 3.7 s of a
	/// start do not restart it.
	/// </summary>
	private IEnumerator tabletAni(){
		tabletAniSperre=true;
		Animator ani = tablet.GetComponent<Animator>();
		ani.SetBool("startType",true);
		yield return new WaitForSeconds(2.5f);
		ani.SetBool("startType",false);
		yield return new WaitForSeconds(1.2f);
		tabletAniSperre=false;
	}
	/// <summary>
	/// Body-map answer: each listed region moves to a fixed question and scores 1 point. The checks
	/// run one after another on currentzahl, but no target is one of 990 to 998, so at most one
	/// step fires per press, and regions not listed for the question do nothing. Unlike
	/// antwortPressed, no lock or ad counting applies.
	/// </summary>
	public void bauchPressed(string ort){
		if(currentzahl==998){
			if(ort.Contains("ObenLinks")||ort.Contains("ObenRechts")){
				manageFragen.gedruecktListe.Add (currentzahl);
				manageFragen.punkteListe.Add (1);
				currentzahl = 50;
				showFrage(currentzahl);
			}else if(ort.Contains("UntenLinks")||ort.Contains("UntenRechts")){
				manageFragen.gedruecktListe.Add (currentzahl);
				manageFragen.punkteListe.Add (1);
				currentzahl = 453;
				showFrage(currentzahl);
			}
		}
		if(currentzahl==996){
			if(!ort.Contains("Brust")){
				manageFragen.gedruecktListe.Add (currentzahl);
				manageFragen.punkteListe.Add (1);
				currentzahl = 303;
				showFrage(currentzahl);
			}
		}
		if(currentzahl==994){
			if(ort.Contains("ObenLinks")||ort.Contains("ObenRechts")||ort.Contains("Brust")){
				manageFragen.gedruecktListe.Add (currentzahl);
				manageFragen.punkteListe.Add (1);
				currentzahl = 281;
				showFrage(currentzahl);
			}
		}
		if(currentzahl==992){
			if(!ort.Contains("Brust")){
				manageFragen.gedruecktListe.Add (currentzahl);
				manageFragen.punkteListe.Add (1);
				currentzahl = 206;
				showFrage(currentzahl);
			}
		}
		if(currentzahl==990){
			if(ort.Contains("ObenLinks")){
				manageFragen.gedruecktListe.Add (currentzahl);
				manageFragen.punkteListe.Add (1);
				currentzahl = 50;
				showFrage(currentzahl);
			}else if(ort.Contains("ObenRechts")){
				manageFragen.gedruecktListe.Add (currentzahl);
				manageFragen.punkteListe.Add (1);
				currentzahl = 5;
				showFrage(currentzahl);
			}else if(ort.Contains("UntenLinks")){
				manageFragen.gedruecktListe.Add (currentzahl);
				manageFragen.punkteListe.Add (1);
				currentzahl = 152;
				showFrage(currentzahl);
			}else if(ort.Contains("UntenRechts")){
				manageFragen.gedruecktListe.Add (currentzahl);
				manageFragen.punkteListe.Add (1);
				currentzahl = 102;
				showFrage(currentzahl);
			}
		}
	}
	/// <summary>
	/// Each show method enables exactly one of the seven canvases and disables the other six.
	/// </summary>
	public void showAntworten1(){
		antworten1.enabled = true;
		antworten2.enabled = false;
		antworten3.enabled = false;
		antworten4.enabled = false;
		antworten2Bild.enabled = false;
		antwortenBauch.enabled = false;
		antworten4Bild.enabled = false;
	}
	public void showAntworten2(){
		antworten1.enabled = false;
		antworten2.enabled = true;
		antworten3.enabled = false;
		antworten4.enabled = false;
		antworten2Bild.enabled = false;
		antwortenBauch.enabled = false;
		antworten4Bild.enabled = false;
	}
	public void showAntworten3(){
		antworten1.enabled = false;
		antworten2.enabled = false;
		antworten3.enabled = true;
		antworten4.enabled = false;
		antworten2Bild.enabled = false;
		antwortenBauch.enabled = false;
		antworten4Bild.enabled = false;
	}
	public void showAntworten4(){
		antworten1.enabled = false;
		antworten2.enabled = false;
		antworten3.enabled = false;
		antworten4.enabled = true;
		antworten2Bild.enabled = false;
		antwortenBauch.enabled = false;
		antworten4Bild.enabled = false;
	}
	public void showAntworten2Bild(){
		antworten1.enabled = false;
		antworten2.enabled = false;
		antworten3.enabled = false;
		antworten4.enabled = false;
		antworten2Bild.enabled = true;
		antwortenBauch.enabled = false;
		antworten4Bild.enabled = false;
	}
	public void showAntworten4Bild(){
		antworten1.enabled = false;
		antworten2.enabled = false;
		antworten3.enabled = false;
		antworten4.enabled = false;
		antworten2Bild.enabled = false;
		antworten4Bild.enabled = true;
		antwortenBauch.enabled = false;
	}
	public void showBauch(){
		antworten1.enabled = false;
		antworten2.enabled = false;
		antworten3.enabled = false;
		antworten4.enabled = false;
		antworten2Bild.enabled = false;
		antworten4Bild.enabled = false;
		antwortenBauch.enabled = true;
	}
	//Scroller zurück
	public void scrollHoch(){
		// Runs on every showFrage call and resets hidden canvases too, so any canvas shown later
		// starts at value 1.
		antworten1Scroll.value=1;
		antworten2Scroll.value=1;
		antworten3Scroll.value=1;
		antworten4Scroll.value=1;
		antworten2BildScroll.value=1;
		antworten4BildScroll.value=1;
		antwortenBauchScroll.value=1;
	}
}
