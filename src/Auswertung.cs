/*
 * Names one result and loads its short or long text from Resources, using a shared language
 * prefix.
 */
using UnityEngine;

public class Auswertung {

    public string name;
    public int laengeKurz;
    public int laengeLang;

    public Auswertung(string s, int kurz, int lang)
    {
        name = s;
        laengeKurz = kurz;
        laengeLang = lang;
    }

    public string getKurzerText()
    {
        // The path is prefix, then a digit (1 for short, 0 for long), then the name: with prefix
        // "p" and name "Kopf" it is "p1Kopf". A missing asset gives null, and t.text then throws.
        TextAsset t = Resources.Load("" + StringManager.prefix + 1 + name) as TextAsset;
        return t.text;
    }

    public string getLangerText()
    {
        TextAsset t = Resources.Load("" + StringManager.prefix + 0 + name) as TextAsset;
        return t.text;
    }
}
