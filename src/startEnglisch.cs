/*
 * Fills the start screen's Text fields with the localized strings from StringManager, once at
 * startup.
 */
using UnityEngine;
using UnityEngine.UI;

public class startEnglisch : MonoBehaviour {

	public Text appname, krankheitsfeld, magen, atemweg, kopf, diabetes, depri, thrombose, haarausfall, hinweis, agbText, gelesen;
	
	// Use this for initialization
	void Start () {
		// This call must come first. The StringManager fields hold English defaults until
		// SetSprache loads the resources for the device language, and the assignments below copy
		// whatever the fields hold at that moment.
		StringManager.SetSprache();
		appname.text = StringManager.appname;
		krankheitsfeld.text = StringManager.krankheitsfeld;
		magen.text = StringManager.magen;
		atemweg.text = StringManager.atemweg;
		kopf.text = StringManager.kopf;
		diabetes.text = StringManager.diabetes;
		depri.text = StringManager.depri;
		thrombose.text = StringManager.thrombose;
		haarausfall.text = StringManager.haarausfall;
		hinweis.text = StringManager.hinweis;
		agbText.text = StringManager.agbText;
		gelesen.text = StringManager.gelesen;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
