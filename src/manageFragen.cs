/*
 * Holds the run state in static lists that other scripts read and write, and einlesen parses a
 * topic's question file into them.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class manageFragen : MonoBehaviour
{
	public static List<int> gedruecktListe = new List<int> ();
	public static List<int> punkteListe = new List<int>();
	public static List<Antwortziel> fragenListe = new List<Antwortziel>();
	public static string diagnose = null;

	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	/// <summary>
	/// Maps the topic name to a resource name behind StringManager.prefix. Lines under 5 chars are
	/// dropped, and i-- rechecks the line that moves into the slot. The first line and '$' lines
	/// are questions and '%' lines are diagnoses, with chars 1-3 as the id and text from char 5.
	/// Other lines are answers of the latest question, with chars 0-2 as the target id and text
	/// from char 4.
	/// </summary>
	public static void einlesen (string s) {
		if (s.Equals ("Magen-Darm-Erkrankungen")) {
			s = "Magen";
		} else if (s.Equals ("Infektionen der Atemwege")) {
			s = "Atemwege";
		} else if (s.Equals ("Kopfschmerzen")) {
			s = "Kopfschmerzen";
		} else if (s.Equals ("Depression Test")) {
			s = "Depri";
		} else if (s.Equals ("Diabetes Test")) {
			s = "Diabetes";
		} else if (s.Equals ("Thrombose Test")) {
			s = "Thrombose";
		} else if (s.Equals ("Haarausfall")) {
				s = "Haarausfall";
		}
		s = StringManager.prefix+s;
		TextAsset txtdateiindex = Resources.Load (s) as TextAsset;
		List<string> zeilenAlle = new List<string> (txtdateiindex.text.Split ('\n'));
		for (int i = 0; i < zeilenAlle.Count; i++) {
			if (zeilenAlle [i].Length < 5) {
				zeilenAlle.RemoveAt (i);
				i--;
			}
		}
		// Resets the run; gedruecktListe starts with one 0.
		manageFragen.gedruecktListe.Clear();
		manageFragen.gedruecktListe.Add(0);
		manageFragen.fragenListe.Clear();
		manageFragen.punkteListe.Clear();
		// For example, "042" becomes 1042, and subtracting 1000 gives 42.
		int tmpI = int.Parse ("1" + mySubstring (zeilenAlle [0], 1, 4));
		tmpI -= 1000;
		Frage aktFrage = new Frage (mySubstring (zeilenAlle [0], 5, zeilenAlle [0].Length), tmpI);
		manageFragen.fragenListe.Add (aktFrage);
		for (int i=1; i<zeilenAlle.Count; i++) {
			if (zeilenAlle [i].Length > 0) {
				if (zeilenAlle [i] [0] == '$') {
					tmpI = int.Parse ("1" + mySubstring (zeilenAlle [i], 1, 4));
					tmpI -= 1000;
					Frage nF = new Frage (mySubstring (zeilenAlle [i], 5, zeilenAlle [i].Length), tmpI);
					manageFragen.fragenListe.Add (nF);
					aktFrage = nF;
				} else if(zeilenAlle [i][0] == '%'){
					tmpI = int.Parse ("1" + mySubstring (zeilenAlle [i], 1, 4));
					tmpI -= 1000;
					Diagnose nD = new Diagnose (mySubstring (zeilenAlle [i], 5, zeilenAlle [i].Length), tmpI);
					manageFragen.fragenListe.Add (nD);
				} else {//im Else-Fall wird eine Antwort erstellt.
					Antwort tmpAntwort = new Antwort ();
					tmpAntwort.text = mySubstring (zeilenAlle [i], 4, zeilenAlle [i].Length);
					tmpAntwort.nextFrage = int.Parse ("1" + mySubstring (zeilenAlle [i], 0, 3));
					tmpAntwort.nextFrage -= 1000;
					aktFrage.antworten.Add (tmpAntwort);
				}
			}
		}
		zeilenAlle.Clear ();
	}
	/// <summary>
	/// End is exclusive: (s,1,4) takes chars 1 to 3.
	/// </summary>
	static string mySubstring(string s, int anfang,int ende){
		return s.Substring(anfang,(ende-anfang));
	}
	/// <summary>
	/// Sums the stored answer numbers; for example, answers 2, 3 and 1 give 6.
	/// </summary>
	public static int getPoints(){
		int p = 0;
		for (int i=0; i<punkteListe.Count; i++) {
			p += punkteListe [i];
		}
		return p;
	}
}
