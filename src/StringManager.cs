/*
 * Holds the interface strings as static fields with English defaults, so any script can read them
 * directly. SetSprache picks a three-letter prefix from the device's system language. It then
 * fills the legal text with the whole <prefix>AGB resource and every other field with lines of the
 * <prefix>Gui resource, matched by position. Callers must run SetSprache before reading the
 * fields, or they get the English defaults.
 */
using System.Collections.Generic;
using UnityEngine;

public class StringManager : MonoBehaviour {

	/// <summary>
	/// Resource name prefix. Any language other than the six mapped ones falls back to eng.
	/// </summary>
	public static string prefix = "eng";

	public static string appname = "Diagnosis Medical App";
	public static string krankheitsfeld = "Choose the class of disease";
	public static string magen = "Gastrointestinal tract";
	public static string atemweg = "Respiratory diseases";
	public static string kopf = "Headache";
	public static string diabetes = "Diabetes test";
	public static string depri = "Depression test";
	public static string thrombose = "Thrombosis test";
	public static string haarausfall = "Hair Loss";
	public static string hinweis = "Legal note";
	
	public static string agbText = "This app does not replace a consultation with a doctor! This app should not be treated as doctor's advice or a final diagnosis. \n\nThis app was made for informational and educational purposes only and should help you to learn more about your symptoms.\n\nIn cases of doubt you should see a doctor and ask for medical advice concerning your symptoms. In case of a health emergency, you must call your local emergency number immediately.\n\nHaving read and agreed to this section, you agree to release the creators of this app from any liability for injury, health damage, death, financial loss or any other losses you may experience.";
	public static string gelesen = "I have read this section and agree to the above-mentioned conditions.";
	
	public static string back = "back";
	public static string cancel = "cancel";
	public static string bauchfrage = "Tap on the location of the greatest pain.";
	public static string result = "Result";
	public static string weiter = "continue";
	public static string showMore = "show more";
	
	public static string likeTheApp = "Do you like the app?";
	public static string submit = "submit";
	public static string writeReview = "write a review";
	public static string remindLater = "remind me later";
	public static string review = "Review";
	public static string writeReviewHere = "Write your review here.";
	public static string danke = "Thank you!";
	public static string repeatTest = "repeat test";
	public static string empfehlungen = "Our recommendations";
	public static string basedOnYourInformation = "Based on the information you have given, we recommend you:";
    public static string loading = "Loading..";
    public static string error = "Error";

    // Use this for initialization
    public static void SetSprache () {

		if (Application.systemLanguage == SystemLanguage.German) {
			prefix = "deu";
		} else if (Application.systemLanguage == SystemLanguage.French) {
			prefix = "fra";
		} else if (Application.systemLanguage == SystemLanguage.Spanish) {
			prefix = "esp";
		} else if (Application.systemLanguage == SystemLanguage.Italian) {
			prefix = "ita";
		} else if (Application.systemLanguage == SystemLanguage.Dutch) {
			prefix = "hol";
		} else if (Application.systemLanguage == SystemLanguage.Polish) {
			prefix = "pol";
		} else {
			prefix = "eng";
		}
		
		// Both resources must exist in a Resources folder for the chosen prefix. A missing asset
		// leaves the reference null, and reading its text then throws.
		string filename = prefix+"AGB";
		TextAsset txt = Resources.Load(filename) as TextAsset;
		agbText = txt.text;

		filename = prefix+"Gui";
		TextAsset textasset = Resources.Load(filename) as TextAsset;

		// Lines shorter than two characters are removed, which drops blank lines and lines holding
		// only a carriage return. i is stepped back so that the element shifted into the freed
		// slot is checked as well. Example: "Title", "", "Next" becomes "Title", "Next".
		List<string> strings = new List<string>(textasset.text.Split('\n'));
		for(int i=0; i<strings.Count;i++){
            if (strings[i].Length < 2){
				strings.RemoveAt(i);
				i--;
			}
		}

		// Fields are assigned by position, so the Gui file needs at least 29 remaining lines in
		// exactly this order. A shorter list throws ArgumentOutOfRangeException at the first
		// missing index.
		appname = strings[0];
		krankheitsfeld  = strings[1];
		magen  = strings[2];
		atemweg  = strings[3];
		kopf  = strings[4];
		diabetes  = strings[5];
		depri  = strings[6];
		thrombose  = strings[7];
		haarausfall  = strings[8];
		hinweis  = strings[9];
		gelesen  = strings[10];
		back  = strings[11];
		cancel  = strings[12];
		bauchfrage  = strings[13];
		result  = strings[14];
		weiter  = strings[15];
		showMore = strings[16];


        likeTheApp  = strings[17];
		submit  = strings[18];
		writeReview  = strings[19];
		remindLater  = strings[20];
		review  = strings[21];
		writeReviewHere  = strings[22];
		danke  = strings[23];
		repeatTest  = strings[24];
		empfehlungen  = strings[25];
		basedOnYourInformation  = strings[26];
        loading = strings[27];
        error = strings[28];
    }
}
