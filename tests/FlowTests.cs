/*
 * Drives the app end to end through text commands such as tap, drag, key, type and wait, sent to
 * the Host that each new Play builds, then checks the printed screens and the scripts' static
 * state. A Play's constructor sets the static fields of the scripts and of the engine stubs back
 * to their first values and captures the console. A second new Play in the same test therefore
 * discards everything the first one did. Because this state is static and shared, the tests must
 * not run in parallel.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>One test a flow through the app, each from a freshly started player.</summary>
public class FlowTests
{
    /// <summary>Tap the field, accept the legal note.</summary>
    public static string Start(Play play, string field)
    {
        return play.Run("tap " + field, "tap AGBWeiter");
    }

    /// <summary>One tap a digit: "31" taps Antwort3, then Antwort1.</summary>
    public static string[] Answers(string digits)
    {
        return digits.Select(d => "tap Antwort" + d).ToArray();
    }

    static bool Alive(string name)
    {
        // The destroyed flag is checked as well, since Runtime marks objects destroyed at once but
        // removes them from its list only at the end of a frame.
        return Runtime.objects.Any(g => g.name == name && !g.destroyed);
    }

    [Fact]
    public void StartScreenIsInTheDeviceLanguage()
    {
        // With no --language argument the host starts in English; German gives the German legal
        // note, and Japanese gives the English one.
        Assert.Contains("krankheitsfeld: Choose the class of disease", new Play().host.Print());
        Assert.Contains("hinweis: Rechtlicher Hinweis", new Play("--language", "German").Screen("tap Kopfschmerzen"));
        Assert.Contains("hinweis: Legal note", new Play("--language", "Japanese").Screen("tap Kopfschmerzen"));
    }

    [Fact]
    public void TheAppStartsOnTheChoiceAndEscapeLeadsFromTheLegalNoteBackToItThenQuits()
    {
        Play play = new Play();
        string start = play.host.Print();
        Assert.StartsWith("scene 0, Portrait\n[Auswahl]", start);
        Assert.DoesNotContain("[AGB]", start);
        Assert.StartsWith("scene 0, Portrait\n[AGB]", play.Screen("tap Atemwege"));
        // The first escape closes the legal note and clears the chosen field to an empty string
        // without quitting; only the second escape, on the bare choice screen, prints quit.
        string choice = play.Screen("key escape");
        Assert.Contains("[Auswahl]", choice);
        Assert.DoesNotContain("[AGB]", choice);
        Assert.Equal(string.Empty, manageAuswahl.krankheitsfeld);
        Assert.False(Runtime.quit);
        Assert.EndsWith("quit\n", play.Run("key escape"));
    }

    [Fact]
    public void ATapChoosesAFieldAndADragDoesNot()
    {
        Play play = new Play();
        // A drag of 16 is taken as scrolling and chooses nothing, while 15 still counts as a tap
        // and records the field, so the limit lies between the two values.
        string dragged = play.Run("drag MagenDarm 16");
        Assert.DoesNotContain("analytics", dragged);
        Assert.Contains("[Auswahl]", dragged);
        string tapped = play.Run("drag MagenDarm 15");
        Assert.Contains("analytics: Magen", tapped);
        Assert.Contains("[AGB]", tapped);
        Assert.Equal("Magen-Darm-Erkrankungen", manageAuswahl.krankheitsfeld);
    }

    [Fact]
    public void AcceptingTheLegalNoteReadsTheFieldAndLoadsTheQuestions()
    {
        Play play = new Play();
        string screen = play.Screen("tap Kopfschmerzen", "tap AGBWeiter");
        // On the default device, accepting the note sets quality level 5 and keeps the Tablet
        // object.
        Assert.StartsWith("scene 1, LandscapeLeft", screen);
        Assert.Contains("Frage: How did the headache start?", screen);
        Assert.Equal(5, QualitySettings.GetQualityLevel());
        Assert.True(Alive("Tablet"));

        play = new Play();
        // This is set after new Play(), whose constructor sets the stubs' static fields back to
        // their first values; with this graphics API the scripts pick quality level 1 and destroy
        // Tablet.
        SystemInfo.graphicsDeviceType = UnityEngine.Rendering.GraphicsDeviceType.OpenGLES2;
        play.Run("tap Kopfschmerzen", "tap AGBWeiter");
        Assert.Equal(1, QualitySettings.GetQualityLevel());
        Assert.False(Alive("Tablet"));
    }

    [Fact]
    public void AnswersLeadOnBackReturnsAndCancelLeavesTheQuestions()
    {
        Play play = new Play();
        play.Run("tap Kopfschmerzen", "tap AGBWeiter");
        // Each answer pushes one entry on punkteListe and Back pops it again; Cancel returns to
        // scene 0 and empties fragenListe.
        Assert.Contains("Frage: What is the pain like?", play.Screen("tap Antwort1"));
        Assert.Single(manageFragen.punkteListe);
        Assert.Contains("Frage: How did the headache start?", play.Screen("tap Back"));
        Assert.Empty(manageFragen.punkteListe);
        Assert.StartsWith("scene 0", play.Screen("tap Cancel"));
        Assert.Empty(manageFragen.fragenListe);
    }

    [Fact]
    public void TheStomachFieldAsksWhereItHurtsOnTheBodyMap()
    {
        Play play = new Play();
        Start(play, "MagenDarm");
        Assert.Contains("bauchfrage: Tap on the location of the greatest pain.", play.Screen("tap Antwort1"));
        Assert.Contains("Frage: Is the pain cramping, often after fatty food?", play.Screen("tap ObenRechts"));
        play.Run("tap Antwort1");
        Assert.Equal(2, Runtime.scene);
        Assert.Equal("gallenstein", manageFragen.diagnose);
    }

    [Fact]
    public void TheHairLossFieldShowsPictures()
    {
        Play play = new Play();
        Start(play, "Haarausfall");
        string first = play.Screen("tap Antwort1");
        Assert.Contains("[Antworten4Bild]", first);
        Assert.Contains("Bild [mann1]", first);
        string second = play.Screen("tap Antwort1");
        Assert.Contains("[Antworten2Bild]", second);
        Assert.Contains("Bild [mann2]", second);
    }

    [Theory]
    [InlineData("DepressionTest", "333333333222222222", "depri3.txt")]
    [InlineData("DepressionTest", "333333333322222222", "depri2.txt")]
    [InlineData("DepressionTest", "444444444444444433", "depri2.txt")]
    [InlineData("DepressionTest", "444444444444444443", "depri1.txt")]
    [InlineData("DiabetesTest", "333332222", "diabetes1.txt")]
    [InlineData("DiabetesTest", "333333222", "diabetes2.txt")]
    [InlineData("DiabetesTest", "444444443", "diabetes2.txt")]
    [InlineData("DiabetesTest", "444444444", "diabetes3.txt")]
    [InlineData("ThromboseTest", "3333333333332222", "thrombose3.txt")]
    [InlineData("ThromboseTest", "3333333333333222", "thrombose2.txt")]
    [InlineData("ThromboseTest", "4444444444444443", "thrombose2.txt")]
    [InlineData("ThromboseTest", "4444444444444444", "thrombose1.txt")]
    public void ScoredTestsReachTheirBandsAtTheEdges(string field, string answers, string result)
    {
        // Rows come in pairs that differ in a single answer and expect neighbouring results,
        // pinning each band limit exactly: in the first pair, turning the tenth answer from 2 to 3
        // moves the result from depri3.txt to depri2.txt. For DepressionTest and ThromboseTest the
        // result number falls as the digits rise, while for DiabetesTest it rises; the strings
        // have one digit per question, 18, 9 and 16 long.
        Play play = new Play();
        Start(play, field);
        string screen = play.Screen(Answers(answers));
        Assert.Equal(result, manageFragen.diagnose);
        // The expected text comes from the English resource named after the result file, so
        // depri3.txt is looked up as eng1depri3; its line breaks are replaced by spaces to match
        // the printed line.
        TextAsset text = (TextAsset)Resources.Load("eng1" + result.Replace(".txt", ""));
        Assert.Contains("Ergebnis: " + text.text.Replace("\n", " "), screen);
        Assert.StartsWith("scene 2", screen);
    }

    [Fact]
    public void AnInterstitialFollowsTheFourthAnswerAtMostTwiceAndTheBannerComesAndGoes()
    {
        Play play = new Play();
        string start = Start(play, "DepressionTest");
        // The banner loads when the questions open; interstitials then appear after the fourth and
        // the eighth answer, each from its own ad unit, and the ten answers left before the result
        // show none.
        Assert.Contains("ad: banner ca-app-pub-0000000000000000/0000000003 loaded", start);
        Assert.DoesNotContain("shown", play.Run(Answers("111")));
        Assert.Contains("ad: interstitial ca-app-pub-0000000000000000/0000000001 shown", play.Run("tap Antwort1"));
        Assert.DoesNotContain("shown", play.Run(Answers("111")));
        Assert.Contains("ad: interstitial ca-app-pub-0000000000000000/0000000002 shown", play.Run("tap Antwort1"));
        Assert.DoesNotContain("shown", play.Run(Answers("1111111111")));
        Assert.Contains("ad: banner ca-app-pub-0000000000000000/0000000003 destroyed", play.Run("tap Weiter", "tap Cancel"));
    }

    [Fact]
    public void TheResultShowsMoreAndLessAndAnUnlistedResultTheErrorText()
    {
        Play play = new Play();
        Start(play, "Haarausfall");
        // The inherited part of the result only appears after MehrAnzeigen, and a second tap hides
        // it again while the label flips between show more and show less.
        string result = play.Screen(Answers("121"));
        Assert.Contains("Ergebnis: Your answers fit male pattern hair loss.", result);
        Assert.DoesNotContain("inherited", result);
        Assert.Contains("Text: show more", result);
        string more = play.Screen("tap MehrAnzeigen");
        Assert.Contains("Ergebnis: Your answers fit male pattern hair loss. It is mostly inherited", more);
        Assert.Contains("Text: show less", more);
        Assert.DoesNotContain("inherited", play.Screen("tap MehrAnzeigen"));

        play = new Play();
        // The result scene is entered directly with a diagnose that has no listed result, so it
        // shows the error text in the Auswertung1 panel.
        manageFragen.diagnose = "unbekannt";
        Application.LoadLevel(2);
        string error = play.Screen("wait 0");
        Assert.Contains("[Auswertung1]", error);
        Assert.Contains("Ergebnis: No result was found for your answers.", error);
    }

    [Fact]
    public void TheRecommendationsFollowTheDeviceLanguage()
    {
        Play play = new Play();
        string english = play.Screen("tap Kopfschmerzen", "tap AGBWeiter", "tap Antwort4", "tap Weiter");
        Assert.Contains("[Empfehlung]", english);
        Assert.Contains("Headline: Our recommendations", english);
        Assert.Contains("Bild [empfehlungEnglisch]", english);
        Assert.Contains("url: https://www.amazon.com/", play.Run("tap Ass"));

        play = new Play("--language", "German");
        string german = play.Screen("tap Kopfschmerzen", "tap AGBWeiter", "tap Antwort4", "tap Weiter");
        Assert.Contains("Bild [empfehlungDeutsch]", german);
        Assert.Contains("url: https://www.amazon.de/", play.Run("tap Ass"));
        Assert.Contains("[Sterne]", play.Screen("tap Cancel"));
    }

    [Fact]
    public void FourStarsOpenTheStoreAndOnceRatedTheRatingIsSkipped()
    {
        Play play = new Play();
        string stars = play.Screen("tap Kopfschmerzen", "tap AGBWeiter", "tap Antwort4", "tap Weiter", "tap Cancel");
        Assert.Contains("WeiterOhneKommi (disabled)", stars);
        stars = play.Screen("tap Stern4Button");
        Assert.Contains("Stern4Button [sternOn]", stars);
        Assert.Contains("Stern5Button [sternOff]", stars);
        Assert.DoesNotContain("(disabled)", stars);
        string sent = play.Run("tap WeiterOhneKommi");
        Assert.Contains("analytics: Bewertung Sterne=4", sent);
        Assert.Contains("url: market://details?id=", sent);
        Assert.Contains("scene 0", sent);

        // The same player goes through the flow again without a new Play; after rating, Cancel on
        // the recommendations leads straight back to scene 0.
        Assert.StartsWith("scene 0", play.Screen("tap Kopfschmerzen", "tap AGBWeiter", "tap Antwort4", "tap Weiter", "tap Cancel"));
    }

    [Fact]
    public void ThreeStarsOrFewerStayLockedAndACommentIsSentTwice()
    {
        Play play = new Play();
        play.Run("tap Kopfschmerzen", "tap AGBWeiter", "tap Antwort4", "tap Weiter", "tap Cancel", "tap Stern3Button");
        // At three stars WeiterOhneKommi stays disabled, so tapping it keeps the player in scene
        // 2, and the rating is locked so Stern5Button stays off.
        string locked = play.Screen("tap WeiterOhneKommi", "tap Stern5Button");
        Assert.StartsWith("scene 2", locked);
        Assert.Contains("Stern5Button [sternOff]", locked);
        Assert.Contains("WeiterOhneKommi (disabled)", locked);

        play = new Play();
        play.Run("tap Kopfschmerzen", "tap AGBWeiter", "tap Antwort4", "tap Weiter", "tap Cancel", "tap Stern2Button");
        Assert.Contains("[Kommi]", play.Screen("tap WeiterMitKommi"));
        play.Run("type KommiInhalt too slow");
        string thanks = play.Run("tap KommiAbschicken");
        Assert.Contains("analytics: Hatekommentar Hatekommi=too slow", thanks);
        Assert.Contains("Titel: Thank you!", thanks);
        Assert.StartsWith("scene 0", play.Screen("tap KommiAbschicken"));
    }

    [Fact]
    public void TheCameraAndCanvasesFitTheScreen()
    {
        // Both screens keep a 16:9 viewport: 1600x1200 leaves a 1600x900 band, so h = 900/1200 =
        // 0.75 and y = (1 - 0.75)/2 = 0.125; 2520x1080 leaves 1920x1080, so w = 1920/2520 ≈ 0.762
        // and x ≈ 0.119.
        Assert.Contains("camera x=0 y=0.125 w=1 h=0.75", new Play("--screen", "1600x1200").Screen("tap Kopfschmerzen", "tap AGBWeiter"));

        Assert.Contains("camera x=0.119 y=0 w=0.762 h=1", new Play("--screen", "2520x1080").Screen("tap Kopfschmerzen", "tap AGBWeiter"));
        Assert.Equal(.49f, Runtime.objects.First(g => g.name == "Antworten1").GetComponent<CanvasScaler>().matchWidthOrHeight);
    }
}
