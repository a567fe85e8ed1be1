/*
 * Fills the fixed captions of one screen from StringManager when the object starts. Every cancel
 * label gets StringManager.cancel, every back label gets StringManager.back, and the bauchfrage
 * label gets its own string. Nothing here changes the captions after Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class DemoEnglisch : MonoBehaviour
{

    public Text antwort1Cancel;
    public Text antwort1Back;

    public Text antwort2Cancel;
    public Text antwort2Back;

    public Text antwort3Cancel;
    public Text antwort3Back;

    public Text antwort4Cancel;
    public Text antwort4Back;

    public Text antwortBildCancel;
    public Text antwortBildBack;

    public Text antwort4BildCancel;
    public Text antwort4BildBack;

    public Text antwortBauchCancel;
    public Text antwortBauchBack;

    public Text bauchfrage;

    // Use this for initialization
    void Start()
    {
        // All fifteen Text references must be set in the Inspector before the scene starts. The
        // first null one throws a NullReferenceException, and every assignment after it in Start
        // is skipped.
        antwort1Cancel.text = StringManager.cancel;
        antwort2Cancel.text = StringManager.cancel;
        antwort3Cancel.text = StringManager.cancel;
        antwort4Cancel.text = StringManager.cancel;

        antwortBildCancel.text = StringManager.cancel;
        antwortBauchCancel.text = StringManager.cancel;
        antwort4BildCancel.text = StringManager.cancel;

        antwort1Back.text = StringManager.back;
        antwort2Back.text = StringManager.back;
        antwort3Back.text = StringManager.back;
        antwort4Back.text = StringManager.back;

        antwortBildBack.text = StringManager.back;
        antwortBauchBack.text = StringManager.back;
        antwort4BildBack.text = StringManager.back;


        bauchfrage.text = StringManager.bauchfrage;



    }

    // Update is called once per frame
    void Update()
    {

    }
}
