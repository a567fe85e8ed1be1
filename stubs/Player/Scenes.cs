// Stand-in for the three Unity scene files: creates each scene's objects with the names, tags and fields that the scripts expect.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
    /// <summary>
    /// Start runs in the order in which the scripts are added, so the scripts on a camera that others
    /// wait for are added first (scene 0) or last (scenes 1 and 2), as the scene files order them.
    /// </summary>
    public static class Scenes
    {
        /// <summary>The recommendation labels as the scene holds them, name then German text.</summary>
        static readonly string[] empfehlungTexte = {
            "Headline", "Unsere Empfehlungen", "HierKlicken", "Preis prüfen", "NameAss", "ASS 100",
            "NameIbu", "Ibuprofen 400", "NameParacetamol", "Paracetamol 500", "SchmerzlinderungKopf", "Gegen Kopfschmerzen",
            "Kinder", "Für Kinder und empfindliche Mägen", "NameIberogast", "Iberogast", "SchmerzlinderungMagen", "Pflanzlich gegen Magenschmerzen:",
            "Beruhigung", "Zur Beruhigung", "NameNeurexan", "Neurexan", "Einschlafen", "Bei Schlafstörungen:", "NameNight", "Night Tabletten",
            "Nase", "Bei verstopfter Nase", "NameNasic", "Nasic Nasenspray", "pflanzAlternative", "Pflanzliche Alternative",
            "NameSinupret", "Sinupret", "Halsschmerzen", "Bei Husten", "NameDobendan", "Dobendan", "Haarausfalltext", "Gegen Haarausfall",
            "NameRegaineMann", "Regaine Männer", "NameRegaineFrau", "Regaine Frauen" };

        static readonly string[] produkte = {
            "Ass", "Ibu", "Paracetamol", "Iberogast", "Neurexan", "Night", "Nasic", "Sinupret", "Dobendan", "HaarausfallMann", "HaarausfallFrau" };

        public static void Build(int index)
        {
            // Any index other than 0 and 1 builds scene 2, whereas Unity reports an error for a
            // scene index outside the build settings and loads nothing.
            if (index == 0) BuildAuswahl();
            else if (index == 1) BuildFragen();
            else BuildAuswertung();
        }

        static GameObject New(string name, GameObject parent = null, string tag = "Untagged")
        {
            return new GameObject(name, parent) { tag = tag };
        }

        static Canvas NewCanvas(string name)
        {
            return New(name).AddComponent<Canvas>();
        }

        static Text NewText(string name, GameObject parent, string text = "")
        {
            Text t = New(name, parent).AddComponent<Text>();
            t.text = text;
            return t;
        }

        static Scrollbar NewScrollbar(Canvas canvas)
        {
            return New("Scrollbar", canvas.gameObject).AddComponent<Scrollbar>();
        }

        /// <summary>A button with its script and a label Text named "Text".</summary>
        static T NewButton<T>(string name, GameObject parent, out Text label, string tag = "Untagged") where T : MonoBehaviour, new()
        {
            GameObject g = New(name, parent, tag);
            g.AddComponent<Button>();
            T script = g.AddComponent<T>();
            label = NewText("Text", g);
            return script;
        }

        static void BuildAuswahl()
        {
            GameObject camObj = New("Main Camera");
            Camera cam = camObj.AddComponent<Camera>();
            manageCanvas canvases = camObj.AddComponent<manageCanvas>();

            canvases.auswahlCanvas = NewCanvas("Auswahl");
            GameObject auswahl = canvases.auswahlCanvas.gameObject;
            canvases.auswahl = NewScrollbar(canvases.auswahlCanvas);
            Text appname = NewText("appname", auswahl);
            Text krankheitsfeld = NewText("krankheitsfeld", auswahl);
            string[] felder = { "MagenDarm", "Atemwege", "Kopfschmerzen", "DiabetesTest", "DepressionTest", "ThromboseTest", "Haarausfall" };
            Text[] labels = new Text[felder.Length];
            for (int i = 0; i < felder.Length; i++)
            {
                GameObject feld = New(felder[i], auswahl);
                feld.AddComponent<manageAuswahl>().cam = cam;
                labels[i] = NewText("Text", feld);
            }
            New("Beenden", auswahl).AddComponent<manageAuswahl>().cam = cam;

            canvases.agbCanvas = NewCanvas("AGB");
            GameObject agb = canvases.agbCanvas.gameObject;
            canvases.agb = NewScrollbar(canvases.agbCanvas);
            Text hinweis = NewText("hinweis", agb);
            Text agbText = NewText("agbText", agb);
            GameObject weiter = New("AGBWeiter", agb);
            weiter.AddComponent<Button>();
            weiter.AddComponent<naviButtons>().cam = cam;
            Text gelesen = NewText("gelesen", weiter);

            canvases.schwarzCan = NewCanvas("Schwarz");

            startEnglisch texte = New("startEnglisch").AddComponent<startEnglisch>();
            texte.appname = appname;
            texte.krankheitsfeld = krankheitsfeld;
            texte.magen = labels[0];
            texte.atemweg = labels[1];
            texte.kopf = labels[2];
            texte.diabetes = labels[3];
            texte.depri = labels[4];
            texte.thrombose = labels[5];
            texte.haarausfall = labels[6];
            texte.hinweis = hinweis;
            texte.agbText = agbText;
            texte.gelesen = gelesen;
        }

        /// <summary>One answer canvas of scene 1.</summary>
        class Seite
        {
            public Canvas canvas;
            public Scrollbar scroll;
            public Text frage, back, cancel;
            public Text[] antworten;
        }

        static Seite NewSeite(string name, int antworten, string frage, List<antwortClick> clicks)
        {
            Seite s = new Seite { canvas = NewCanvas(name), antworten = new Text[antworten] };
            GameObject g = s.canvas.gameObject;
            g.AddComponent<CanvasScaler>();
            s.scroll = NewScrollbar(s.canvas);
            s.frage = NewText(frage, g);
            for (int i = 0; i < antworten; i++)
            {
                clicks.Add(NewButton<antwortClick>("Antwort" + (i + 1), g, out s.antworten[i], "A" + (i + 1)));
            }
            clicks.Add(NewButton<antwortClick>("Back", g, out s.back, "back"));
            clicks.Add(NewButton<antwortClick>("Cancel", g, out s.cancel));
            return s;
        }

        static changeTexture NewBild(Seite s)
        {
            GameObject bild = New("Bild", s.canvas.gameObject);
            bild.AddComponent<RawImage>();
            return bild.AddComponent<changeTexture>();
        }

        static void BuildFragen()
        {
            GameObject camObj = New("Main Camera");
            Camera cam = camObj.AddComponent<Camera>();
            List<antwortClick> clicks = new List<antwortClick>();
            Seite s1 = NewSeite("Antworten1", 1, "Frage", clicks);
            Seite s2 = NewSeite("Antworten2", 2, "Frage", clicks);
            Seite s3 = NewSeite("Antworten3", 3, "Frage", clicks);
            Seite s4 = NewSeite("Antworten4", 4, "Frage", clicks);
            Seite s2Bild = NewSeite("Antworten2Bild", 2, "Frage", clicks);
            changeTexture bild2 = NewBild(s2Bild);
            Seite s4Bild = NewSeite("Antworten4Bild", 4, "Frage", clicks);
            changeTexture bild4 = NewBild(s4Bild);
            Seite bauch = NewSeite("AntwortenBauch", 0, "bauchfrage", clicks);
            foreach (string ort in new[] { "ObenLinks", "ObenRechts", "UntenLinks", "UntenRechts", "Brust" })
            {
                GameObject g = New(ort, bauch.canvas.gameObject);
                g.AddComponent<Button>();
                clicks.Add(g.AddComponent<antwortClick>());
            }
            GameObject doctor = New("Doctor");
            doctor.AddComponent<Animator>();
            GameObject tablet = New("Tablet");
            tablet.AddComponent<Animator>();
            foreach (antwortClick click in clicks) click.cam = cam;

            camObj.AddComponent<KameraScale>();
            manageAnzeige a = camObj.AddComponent<manageAnzeige>();
            a.doctor = doctor;
            a.tablet = tablet;
            a.antworten1 = s1.canvas;
            a.antworten2 = s2.canvas;
            a.antworten3 = s3.canvas;
            a.antworten4 = s4.canvas;
            a.antworten2Bild = s2Bild.canvas;
            a.antworten4Bild = s4Bild.canvas;
            a.antwortenBauch = bauch.canvas;
            a.antworten1Scroll = s1.scroll;
            a.antworten2Scroll = s2.scroll;
            a.antworten3Scroll = s3.scroll;
            a.antworten4Scroll = s4.scroll;
            a.antworten2BildScroll = s2Bild.scroll;
            a.antworten4BildScroll = s4Bild.scroll;
            a.antwortenBauchScroll = bauch.scroll;
            a.antworten1Frage = s1.frage;
            a.antworten1A1 = s1.antworten[0];
            a.antworten2Frage = s2.frage;
            a.antworten2A1 = s2.antworten[0];
            a.antworten2A2 = s2.antworten[1];
            a.antworten3Frage = s3.frage;
            a.antworten3A1 = s3.antworten[0];
            a.antworten3A2 = s3.antworten[1];
            a.antworten3A3 = s3.antworten[2];
            a.antworten4Frage = s4.frage;
            a.antworten4A1 = s4.antworten[0];
            a.antworten4A2 = s4.antworten[1];
            a.antworten4A3 = s4.antworten[2];
            a.antworten4A4 = s4.antworten[3];
            a.antworten2BildFrage = s2Bild.frage;
            a.antworten2BildA1 = s2Bild.antworten[0];
            a.antworten2BildA2 = s2Bild.antworten[1];
            a.antworten2ChangeTexture = bild2;
            a.antworten4BildFrage = s4Bild.frage;
            a.antworten4BildA1 = s4Bild.antworten[0];
            a.antworten4BildA2 = s4Bild.antworten[1];
            a.antworten4BildA3 = s4Bild.antworten[2];
            a.antworten4BildA4 = s4Bild.antworten[3];
            a.antworten4ChangeTexture = bild4;

            DemoEnglisch d = camObj.AddComponent<DemoEnglisch>();
            d.antwort1Cancel = s1.cancel;
            d.antwort1Back = s1.back;
            d.antwort2Cancel = s2.cancel;
            d.antwort2Back = s2.back;
            d.antwort3Cancel = s3.cancel;
            d.antwort3Back = s3.back;
            d.antwort4Cancel = s4.cancel;
            d.antwort4Back = s4.back;
            d.antwortBildCancel = s2Bild.cancel;
            d.antwortBildBack = s2Bild.back;
            d.antwort4BildCancel = s4Bild.cancel;
            d.antwort4BildBack = s4Bild.back;
            d.antwortBauchCancel = bauch.cancel;
            d.antwortBauchBack = bauch.back;
            d.bauchfrage = bauch.frage;
        }

        /// <summary>One result canvas of scene 2.</summary>
        class Ergebnis
        {
            public Canvas canvas;
            public Text titel, text, weiter;
            public RectTransform content;
            public Scrollbar scroll;
        }

        static Ergebnis NewErgebnis(string name, List<lvl2Buttons> buttons)
        {
            Ergebnis e = new Ergebnis { canvas = NewCanvas(name) };
            GameObject g = e.canvas.gameObject;
            e.titel = NewText("Titel", g);
            // Only Content gets a RectTransform, and it is left at zero size and position, whereas
            // in a Unity scene every UI object has one, laid out by the scene.
            e.content = New("Content", g).AddComponent<RectTransform>();
            e.text = NewText("Ergebnis", e.content.gameObject);
            e.scroll = NewScrollbar(e.canvas);
            buttons.Add(NewButton<lvl2Buttons>("Weiter", g, out e.weiter));
            return e;
        }

        static void BuildAuswertung()
        {
            GameObject camObj = New("Main Camera");
            Camera cam = camObj.AddComponent<Camera>();
            List<lvl2Buttons> lvl2 = new List<lvl2Buttons>();
            List<SternButtons> sternButtons = new List<SternButtons>();
            Ergebnis e1 = NewErgebnis("Auswertung1", lvl2);
            Ergebnis e2 = NewErgebnis("Auswertung2", lvl2);
            lvl2.Add(NewButton<lvl2Buttons>("MehrAnzeigen", e2.canvas.gameObject, out Text mehr));

            Canvas empfehlung = NewCanvas("Empfehlung");
            GameObject emp = empfehlung.gameObject;
            for (int i = 0; i < empfehlungTexte.Length; i += 2)
            {
                NewText(empfehlungTexte[i], emp, empfehlungTexte[i + 1]).gameObject.AddComponent<AffiliateComponent>();
            }
            GameObject bild = New("Bild", emp);
            // Textures here are bare objects that hold only a name, which Host prints, in place of
            // the image assets that a Unity scene would reference.
            bild.AddComponent<RawImage>().texture = new Texture { name = "empfehlungDeutsch" };
            bild.AddComponent<AffiliateComponent>().myTexture = new Texture { name = "empfehlungEnglisch" };
            foreach (string produkt in produkte)
            {
                GameObject g = New(produkt, emp);
                g.AddComponent<Button>();
                g.AddComponent<AffiliateButton>();
            }
            lvl2.Add(NewButton<lvl2Buttons>("Cancel", emp, out Text wiederholen));
            wiederholen.text = "Test wiederholen";
            wiederholen.gameObject.AddComponent<AffiliateComponent>();
            GameObject skript = New("SkriptEmpfehlung", emp);
            SkriptEmpfehlung se = skript.AddComponent<SkriptEmpfehlung>();
            se.text1 = NewText("Text1", skript);
            se.text2 = NewText("Text2", skript);
            se.text3 = NewText("Text3", skript);
            se.text4 = NewText("Text4", skript);

            Canvas sternCanvas = NewCanvas("Sterne");
            GameObject st = sternCanvas.gameObject;
            Text sternTitel = NewText("Titel", st);
            RawImage[] sterne = new RawImage[5];
            for (int i = 0; i < sterne.Length; i++)
            {
                GameObject g = New("Stern" + (i + 1) + "Button", st);
                g.AddComponent<Button>();
                sterne[i] = g.AddComponent<RawImage>();
                sternButtons.Add(g.AddComponent<SternButtons>());
            }
            sternButtons.Add(NewButton<SternButtons>("WeiterOhneKommi", st, out Text ohneKommi));
            sternButtons.Add(NewButton<SternButtons>("WeiterMitKommi", st, out Text mitKommi));
            sternButtons.Add(NewButton<SternButtons>("NichtBewerten", st, out Text nichtBewerten));

            Canvas kommiCanvas = NewCanvas("Kommi");
            GameObject ko = kommiCanvas.gameObject;
            Text kommiTitel = NewText("Titel", ko);
            GameObject feld = New("KommiFeld", ko);
            InputField kommiFeld = feld.AddComponent<InputField>();
            Text placeholder = NewText("Placeholder", feld);
            Text inhalt = NewText("KommiInhalt", feld);
            sternButtons.Add(NewButton<SternButtons>("KommiAbschicken", ko, out Text abschicken));

            foreach (lvl2Buttons b in lvl2)
            {
                b.cam = cam;
                b.scrollbar1 = e1.scroll;
                b.scrollbar2 = e2.scroll;
            }
            foreach (SternButtons b in sternButtons) b.cam = cam;

            Level2 level2 = camObj.AddComponent<Level2>();
            level2.sternCanvas = sternCanvas;
            level2.kommiCanvas = kommiCanvas;
            level2.auswertung1 = e1.canvas;
            level2.auswertung2 = e2.canvas;
            level2.empfehlungCanvas = empfehlung;
            level2.content1 = e1.content;
            level2.content2 = e2.content;
            level2.text1 = e1.text;
            level2.text2 = e2.text;

            Sterne s = camObj.AddComponent<Sterne>();
            s.sternCanvas = sternCanvas;
            s.kommiCanvas = kommiCanvas;
            s.stern1 = sterne[0];
            s.stern2 = sterne[1];
            s.stern3 = sterne[2];
            s.stern4 = sterne[3];
            s.stern5 = sterne[4];
            s.abschicken = ohneKommi.GetComponentInParent<Button>();
            s.kommiSchreiben = mitKommi.GetComponentInParent<Button>();
            s.headline = sternTitel;
            s.cancelText = nichtBewerten;
            s.kommiHeadline = kommiTitel;
            s.kommiCancel = abschicken;
            s.hateKommiInhalt = inhalt;
            s.hateKommi = kommiFeld;
            s.sternOn = new Texture { name = "sternOn" };
            s.sternOff = new Texture { name = "sternOff" };

            EngAuswertung eng = camObj.AddComponent<EngAuswertung>();
            eng.headline = e1.titel;
            eng.switchText = mehr;
            eng.cancelText = e1.weiter;
            eng.cancelText2 = e2.weiter;
            eng.headline2 = e2.titel;
            eng.sternHeadline = sternTitel;
            eng.sternOhneKommi = ohneKommi;
            eng.sternMitKommi = mitKommi;
            eng.sternCancel = nichtBewerten;
            eng.kommiHeadline = kommiTitel;
            eng.kommiTextbox = placeholder;
            eng.kommiCancel = abschicken;
        }
    }
}
