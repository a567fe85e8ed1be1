/*
 * Attached to each button of the result screen, this component hooks its own Button click and
 * forwards it to the Level2 component on the assigned camera. The GameObject's name decides the
 * action. "Cancel" and "Weiter" map to fixed calls, and any other name acts as the more/less
 * toggle.
 */
using UnityEngine;
using UnityEngine.UI;

public class lvl2Buttons : MonoBehaviour {

    public Camera cam;
    public Scrollbar scrollbar1;
    public Scrollbar scrollbar2;
    /// <summary>
    /// Mirrors Level2's flag. Both start false and stay in step only if every switchText call goes
    /// through this button.
    /// </summary>
    bool mehrAnzeigen;

    Level2 lvl2;
    Button btn;
    // Use this for initialization
    void Start () {
        lvl2 = cam.GetComponent<Level2>();
        mehrAnzeigen = false;
        btn = GetComponent<Button>();
        btn.onClick.AddListener(TaskOnClick);
    }


    void TaskOnClick() {
        if (name.Equals("Cancel")) {
            lvl2.cancel();
        } else if (name.Equals("Weiter")) {
            lvl2.ShowEmpfehlung();
        } else {
            lvl2.switchText();
            // Both scrollbars are set back to value 1 after the text length changes.
            scrollbar1.value = 1;
            scrollbar2.value = 1;
            if (mehrAnzeigen == false) {
                mehrAnzeigen = true;
                // The label language follows EngAuswertung.auswertungEnglisch, not
                // StringManager.prefix.
                if (EngAuswertung.auswertungEnglisch == false) {
                    this.GetComponentInChildren<Text>().text = "weniger anzeigen";
                } else {
                    this.GetComponentInChildren<Text>().text = "show less";
                }
            } else {
                mehrAnzeigen = false;
                if (EngAuswertung.auswertungEnglisch == false) {
                    this.GetComponentInChildren<Text>().text = "mehr anzeigen";
                } else {
                    this.GetComponentInChildren<Text>().text = "show more";
                }
            }
        }
    }
}
