/*
 * Builds the result screen for the diagnosis left in manageFragen.diagnose. Start fills a
 * language-specific table of Auswertung entries, picks the first one whose name prefixes the
 * diagnosis, and sizes the matching text panel from that entry's lengths. Five canvases act as
 * pages, and each show method enables exactly one of them. switchText toggles the second panel
 * between short and long text. cancel clears the shared question state, then shows the rating page
 * or returns to scene 0.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Level2 : MonoBehaviour {

    /// <summary>
    /// Table from getAuswertungen; it must be filled before findeAuswertung runs, because that
    /// method reads this field.
    /// </summary>
    List<Auswertung> liste;
    Auswertung aus;
    /// <summary>
    /// True while the long text is shown. Only switchText reads and flips it.
    /// </summary>
    bool mehrAnzeigen;
    public Canvas sternCanvas;
    public Canvas kommiCanvas;
    public Canvas auswertung1;
    public Canvas auswertung2;
    public Canvas empfehlungCanvas;
    public RectTransform content1;
    public RectTransform content2;
    public Text text1;
    public Text text2;


    // Use this for initialization
    void Start () {
        Debug.Log(manageAuswahl.krankheitsfeld);
        liste = getAuswertungen();
        aus = findeAuswertung(manageFragen.diagnose);
        mehrAnzeigen = false;

        // An entry with a long length of 0, including the "fehler" fallback, has no long text. It
        // goes to the single-text page, and content2/text2 are left untouched.
        if (aus.laengeLang > 0) {
            this.showAuswertung2();
            // Example: laengeKurz 1039 gives (int)(3.7*1039 + 500) = 4344, and the text is
            // anchored at 4344/2 - 20 = 2152 (integer division).
            int height = getContentHeight(aus.laengeKurz);
            content2.sizeDelta = new Vector2(0, height);
            text2.text = aus.getKurzerText();
            text2.rectTransform.anchoredPosition = new Vector2(0, ( (height/2) -20));
            mehrAnzeigen = false;

        } else {
            this.showAuswertung1();
            int height = getContentHeight(aus.laengeKurz);
            content1.sizeDelta = new Vector2(0, height);
            text1.rectTransform.anchoredPosition = new Vector2(0, ((height / 2) - 20));
            text1.text = aus.getKurzerText();

        }
        
	}

    /**die Funktion wird bei "Mehr anzeigen" aufgerufen und wechselt die Texte*/
    public void switchText() {
        if (mehrAnzeigen == false) { //von kurz zu lang
            mehrAnzeigen = true;

            int height = getContentHeight(aus.laengeLang); 
            content2.sizeDelta = new Vector2(0, height); 
            text2.text = aus.getLangerText();
            text2.rectTransform.anchoredPosition = new Vector2(0, ((height / 2) - 20));
        } else { //von lang zu kurz

            int height = getContentHeight(aus.laengeKurz); 
            content2.sizeDelta = new Vector2(0, height); 
            text2.text = aus.getKurzerText();
            text2.rectTransform.anchoredPosition = new Vector2(0, ((height / 2) - 20));
            mehrAnzeigen = false;
        }

    }

    /// <summary>
    /// Clears manageFragen's lists and diagnosis so the next questionnaire starts empty, and
    /// switches the screen back to portrait before leaving.
    /// </summary>
    public void cancel() {
        SkriptEmpfehlung.DestroyBanner();
        Screen.orientation = ScreenOrientation.Portrait;
        manageFragen.gedruecktListe.Clear();
        manageFragen.diagnose = string.Empty;
        manageFragen.punkteListe.Clear();
        manageFragen.fragenListe.Clear();
        // GetInt returns 0 for a missing key, so users who have never stored a value for
        // "Bewertung" see the rating page. Only the stored value 2 skips it.
        if (PlayerPrefs.GetInt("Bewertung") != 2) { //Nutzer sieht die Bewertung noch nicht
            showBewertung();
        } else { //Nutzer soll sie nicht mehr sehen
            UnityEngine.SceneManagement.SceneManager.LoadScene(0);
        }
        


    }

    /// <summary>
    /// Linear height in UI units: a 500 base plus 3.7 per unit of length, truncated toward zero. A
    /// length of 0 gives 500.
    /// </summary>
    private int getContentHeight(int i) {
        return (int)((3.7f * i) + 500f);
    }

    /// <summary>
    /// Uses a prefix match in list order, so the first entry whose name starts the diagnosis string
    /// wins. For example, a diagnosis "diabetes2…" matches the entry "diabetes2". Throws if s is
    /// null.
    /// </summary>
    private Auswertung findeAuswertung(string s) {
        for (int i = 0; i < liste.Count;i++) {
            if (s.StartsWith(liste[i].name)) {
                return liste[i];
            }
        }
        //falls nicht gefunden wird: Fehler
        return new Auswertung("fehler",0,0);
    }

    /// <summary>
    /// Hides the result and rating canvases and shows the recommendations page, whose Cancel button
    /// then calls cancel to decide between the rating prompt and the start scene.
    /// </summary>
    public void ShowEmpfehlung() {
        auswertung1.enabled = false;
        auswertung2.enabled = false;
        kommiCanvas.enabled = false;
        sternCanvas.enabled = false;
        empfehlungCanvas.enabled = true;
    }

    /// <summary>
    /// Page with one fixed text block (content1/text1) and no toggle.
    /// </summary>
    private void showAuswertung1() {
        auswertung1.enabled = true;
        auswertung2.enabled = false;
        sternCanvas.enabled = false;
        kommiCanvas.enabled = false;
        empfehlungCanvas.enabled = false;
    }

    /// <summary>
    /// Page whose text can be switched between short and long through switchText.
    /// </summary>
    private void showAuswertung2() {
        auswertung1.enabled = false;
        auswertung2.enabled = true;
        sternCanvas.enabled = false;
        kommiCanvas.enabled = false;
        empfehlungCanvas.enabled = false;
    }
    /// <summary>
    /// Public so it can also be reached from outside this class, for example through cancel.
    /// </summary>
    public void showBewertung() {
        auswertung1.enabled = false;
        auswertung2.enabled = false;
        kommiCanvas.enabled = false;
        empfehlungCanvas.enabled = false;
        sternCanvas.enabled = true;
    }
    /// <summary>
    /// Both branches list the same 31 names, each with a length pair for that language. In the
    /// English table most entries have 0 as the second number. Because matching is by prefix in
    /// this order, adding a name that prefixes an existing one changes which entry is found.
    /// </summary>
    private List<Auswertung> getAuswertungen() {
        List<Auswertung> auswertungen = new List<Auswertung>();
        // Any prefix other than "deu" falls through to the English table.
        if (StringManager.prefix.Equals("deu")) {
            auswertungen.Add(new Auswertung("blinddarm",1039,1904));
            auswertungen.Add(new Auswertung("blut", 1465, 4669));
            auswertungen.Add(new Auswertung("depri1", 588,0));
            auswertungen.Add(new Auswertung("depri2", 896,0));
            auswertungen.Add(new Auswertung("depri3", 1219,0));
            auswertungen.Add(new Auswertung("diabetes1", 1344,3022));
            auswertungen.Add(new Auswertung("diabetes2", 1410,3088));
            auswertungen.Add(new Auswertung("diabetes3", 1442,3120));
            auswertungen.Add(new Auswertung("divertikel", 1236,2309));
            auswertungen.Add(new Auswertung("erkaeltung", 1108, 2226));
            auswertungen.Add(new Auswertung("gallenstein", 785, 2426));
            auswertungen.Add(new Auswertung("gastritis", 937, 1992));
            auswertungen.Add(new Auswertung("gastroenteritis", 1476, 3504));
            auswertungen.Add(new Auswertung("grippe", 1062, 2627));
            auswertungen.Add(new Auswertung("herzinfarkt", 690,0));
            auswertungen.Add(new Auswertung("lunge", 1273, 2333));
            auswertungen.Add(new Auswertung("migraene", 1032, 2409));
            auswertungen.Add(new Auswertung("nasenentzuendung", 1144, 2795));
            auswertungen.Add(new Auswertung("nasenneben", 1199, 2317));
            auswertungen.Add(new Auswertung("noro", 1564, 3732));
            auswertungen.Add(new Auswertung("sodbrennen", 1414, 2121));
            auswertungen.Add(new Auswertung("spannung", 869, 2263));
            auswertungen.Add(new Auswertung("sturz", 1019,0));
            auswertungen.Add(new Auswertung("verdauung", 1490, 4236));
            auswertungen.Add(new Auswertung("verstopfung", 1459, 2909));
            auswertungen.Add(new Auswertung("thrombose1", 1683, 2306));
            auswertungen.Add(new Auswertung("thrombose2", 1722, 2345));
            auswertungen.Add(new Auswertung("thrombose3", 1853, 2476));
            auswertungen.Add(new Auswertung("mannhaar", 1256, 1956));
            auswertungen.Add(new Auswertung("areata", 1594, 2025));
            auswertungen.Add(new Auswertung("frauhaar", 1419, 2018));

        } else { //englisch 
            auswertungen.Add(new Auswertung("blinddarm", 1204, 0));
            auswertungen.Add(new Auswertung("blut", 1406, 0));
            auswertungen.Add(new Auswertung("depri1", 604, 0));
            auswertungen.Add(new Auswertung("depri2", 894, 0));
            auswertungen.Add(new Auswertung("depri3", 1270, 0));
            auswertungen.Add(new Auswertung("diabetes1", 1200, 2982));
            auswertungen.Add(new Auswertung("diabetes2", 1283, 3065));
            auswertungen.Add(new Auswertung("diabetes3", 1315, 3099));
            auswertungen.Add(new Auswertung("divertikel", 1606, 0));
            auswertungen.Add(new Auswertung("erkaeltung", 1089, 0));
            auswertungen.Add(new Auswertung("gallenstein", 1303, 0));
            auswertungen.Add(new Auswertung("gastritis", 1152, 0));
            auswertungen.Add(new Auswertung("gastroenteritis", 1599, 0));
            auswertungen.Add(new Auswertung("grippe", 1259, 0));
            auswertungen.Add(new Auswertung("herzinfarkt", 543, 0));
            auswertungen.Add(new Auswertung("lunge", 1398, 0));
            auswertungen.Add(new Auswertung("migraene", 1182, 0));
            auswertungen.Add(new Auswertung("nasenentzuendung", 1347, 0));
            auswertungen.Add(new Auswertung("nasenneben", 1358, 0));
            auswertungen.Add(new Auswertung("noro", 1671, 0));
            auswertungen.Add(new Auswertung("sodbrennen", 1514, 0));
            auswertungen.Add(new Auswertung("spannung", 988, 0));
            auswertungen.Add(new Auswertung("sturz", 898, 0));
            auswertungen.Add(new Auswertung("verdauung", 1693, 0));
            auswertungen.Add(new Auswertung("verstopfung", 1629, 0));
            auswertungen.Add(new Auswertung("thrombose1", 1678, 2329 ));
            auswertungen.Add(new Auswertung("thrombose2", 1733, 2383 ));
            auswertungen.Add(new Auswertung("thrombose3", 1856, 2506 ));
            auswertungen.Add(new Auswertung("mannhaar", 1079, 1721));
            auswertungen.Add(new Auswertung("frauhaar", 1292, 1819));
            auswertungen.Add(new Auswertung("areata", 1458, 1832));
        }
                        
        return auswertungen;


    }
}
