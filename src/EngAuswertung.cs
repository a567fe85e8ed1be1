/*
 * Sets the captions of a result screen and of its rating and review dialogs from StringManager. It
 * then records in the static auswertungEnglisch flag whether the device language is anything other
 * than German. Because the flag is static, other code can read it without a reference to this
 * component, but it keeps its initial false until this Start runs.
 */
using UnityEngine;
using UnityEngine.UI;

public class EngAuswertung : MonoBehaviour
{

    //Texts
    public static bool auswertungEnglisch = false;
    public Text headline;
    public Text switchText;
    public Text cancelText;
    public Text cancelText2;
    public Text headline2;

    public Text sternHeadline;
    public Text sternOhneKommi;
    public Text sternMitKommi;
    public Text sternCancel;

    public Text kommiHeadline;
    public Text kommiTextbox;
    public Text kommiCancel;


    // Use this for initialization
    void Start()
    {
        headline.text = StringManager.result;
        cancelText.text = StringManager.weiter;
        headline2.text = StringManager.result;
        cancelText2.text = StringManager.weiter;

        switchText.text = StringManager.showMore;

        sternHeadline.text = StringManager.likeTheApp;
        sternOhneKommi.text = StringManager.submit;
        sternMitKommi.text = StringManager.writeReview;
        sternCancel.text = StringManager.remindLater;

        kommiHeadline.text = StringManager.review;
        kommiTextbox.text = StringManager.writeReviewHere;
        kommiCancel.text = StringManager.submit;

        // Englische Auswertung wenn System nicht auf deutsch
        if (!Application.systemLanguage.ToString().Equals("German")) 
        {
            // Application.systemLanguage.ToString() yields the enum member name, so only
            // SystemLanguage.German gives false; every other value, including Unknown, gives true.
            // The flag is set after the captions, so a missing Text reference above throws before
            // the flag is updated.
            auswertungEnglisch = true;
        }
        else
        {
            auswertungEnglisch = false;
        }

    }

    // Update is called once per frame
    void Update()
    {

    }
}
