/*
 * Checks how text and question files are read and how answers route, by rewriting files in the
 * Resources folder beside the test binaries and by tapping through the stomach field. Each file is
 * changed inside a try block and restored or deleted in finally, because every later Play reads
 * the same files.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>The rules the flows rest on, each from a freshly started player.</summary>
public class RuleTests
{
    static readonly string resources = Path.Combine(AppContext.BaseDirectory, "Resources");

    [Fact]
    public void GuiLinesShorterThanTwoCharactersAreDroppedWithoutShiftingTheTexts()
    {
        string gui = Path.Combine(resources, "engGui.txt");
        string original = File.ReadAllText(gui);
        try
        {
            // Adds an empty first line and empty lines around Legal note, all with CRLF endings.
            // Those lines, a lone \r of one character, must be dropped so each text keeps its
            // place, while kept lines keep their trailing \r.
            File.WriteAllText(gui, "\n" + original.Replace("Legal note\n", "\n\nLegal note\n\n\n").Replace("\n", "\r\n"));
            string screen = new Play().Screen("tap Kopfschmerzen");
            Assert.Equal("Diagnosis Medical App\r", StringManager.appname);
            Assert.Contains("hinweis: Legal note\r", screen);
            Assert.Contains("gelesen: I have read", screen);
            Assert.StartsWith("Error", StringManager.error);
        }
        finally
        {
            File.WriteAllText(gui, original);
        }
    }

    [Fact]
    public void QuestionnaireLinesAreReadByTheirMarkersAndShortLinesDropped()
    {
        string field = Path.Combine(resources, "engTestfeld.txt");
        // $000 marks a question, and the leading number on an answer names where it leads: 001
        // goes to $001, and 800 goes to the %800 diagnose. The empty line and the ab line must not
        // become answers.
        File.WriteAllText(field, "$000 First question\r\n\r\nab\r\n001 Go on\r\n800 Stop\r\n$001 Second question\r\n800 Done\r\n%800 testresult\r\n");
        try
        {
            Play play = new Play();
            play.Run("tap Kopfschmerzen");
            // This is set after tapping a field but before accepting the note, so the questions
            // come from engTestfeld.txt.
            manageAuswahl.krankheitsfeld = "Testfeld";
            string first = play.Screen("tap AGBWeiter");
            Assert.Contains("[Antworten2]\n  Scrollbar\n  Frage: First question\r\n  Antwort1\n    Text: Go on\r\n  Antwort2\n    Text: Stop", first);
            Assert.Contains("[Antworten1]\n  Scrollbar\n  Frage: Second question\r\n  Antwort1\n    Text: Done", play.Screen("tap Antwort1"));
            play.Run("tap Antwort1");
            Assert.Equal("testresult\r", manageFragen.diagnose);
        }
        finally
        {
            File.Delete(field);
        }
    }

    [Fact]
    public void BackRetracesSeveralAnswersAndLeavesAtTheFirstQuestion()
    {
        Play play = new Play();
        FlowTests.Start(play, "MagenDarm");
        play.Run("tap Antwort2", "tap Antwort4", "tap ObenLinks");
        // Each tap so far pushed one entry, the region tap included; each Back pops one and shows
        // the screen before it, and Back on the first question returns to scene 0.
        Assert.Equal(3, manageFragen.punkteListe.Count);
        Assert.Contains("bauchfrage:", play.Screen("tap Back"));
        Assert.Contains("Frage: Which complaint fits best?", play.Screen("tap Back"));
        Assert.Contains("Frage: Can you point to where it hurts?", play.Screen("tap Back"));
        Assert.Empty(manageFragen.punkteListe);
        Assert.StartsWith("scene 0", play.Screen("tap Back"));
    }

    [Theory]
    [InlineData("24", "ObenRechts", "Frage: Is it worse after meals or when lying down?")]
    [InlineData("24", "UntenRechts", "Frage: Do you have fewer than three bowel movements a week?")]
    [InlineData("23", "Brust", "bauchfrage:")]
    [InlineData("23", "UntenLinks", "Frage: Do you feel full after small meals?")]
    [InlineData("22", "Brust", "Frage: Does the pressure spread to the arm, jaw or back?")]
    [InlineData("22", "UntenLinks", "bauchfrage:")]
    [InlineData("21", "ObenLinks", "Frage: Did people around you fall ill at the same time?")]
    [InlineData("1", "UntenLinks", "Frage: Do you have pain in the lower left belly with fever?")]
    [InlineData("1", "UntenRechts", "Frage: Did the pain move to the lower right belly?")]
    [InlineData("1", "Brust", "bauchfrage:")]
    public void BodyMapTapsLeadByTheQuestionAndTheRegion(string answers, string region, string next)
    {
        // Where the expected text is bauchfrage:, the region tap leaves the body map on screen, as
        // Brust does after 23; after 22 the same tap leads on to a question.
        Play play = new Play();
        FlowTests.Start(play, "MagenDarm");
        play.Run(FlowTests.Answers(answers));
        Assert.Contains(next, play.Screen("tap " + region));
    }
}
