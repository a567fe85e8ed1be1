/*
 * Turns taps on a UI element into calls on the manageAnzeige component of the assigned camera. A
 * press counts as a tap only if the pointer moves vertically by no more than 15 pixels before
 * release, so scroll drags are ignored. OnPointerDown records the start height and which element
 * was pressed. Update waits for the release and dispatches by tag, then by name.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class antwortClick : MonoBehaviour, IPointerDownHandler
{

    public Camera cam;
    private manageAnzeige anzeige;
    private Button btn;
    private float alteMausY = 0f;
    private string currentPressedName;
    private string currentPressedTag;
    private bool pressed = false;

    // Use this for initialization
    void Start()
    {
        anzeige = cam.GetComponent<manageAnzeige>();
        btn = this.GetComponent<Button>();
        // Lets a touch release register as GetMouseButtonUp(0) and update Input.mousePosition,
        // which Update relies on for phones.
        Input.simulateMouseWithTouches = true;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        alteMausY = Input.mousePosition.y;
        pressed = true;
        currentPressedName = this.gameObject.name;
        currentPressedTag = this.gameObject.tag;

    }
    void Update()
    {
        // Every instance sees the same global release, so the pressed flag limits the dispatch to
        // the element that received the pointer-down.
        if (Input.GetMouseButtonUp(0))
        {
            // Zero means no press has been recorded; a press made at exactly y = 0 is handled the
            // same way.
            if(alteMausY == 0)
            {
                return;
            }
            // With a press at y 400, a release at 412 differs by 12 and dispatches, while a
            // release at 430 differs by 30 and only clears pressed.
            if (Mathf.Abs(alteMausY - Input.mousePosition.y) <= 15f && pressed)
            {
                alteMausY = 0;
                eingabeErfolgt(currentPressedTag, currentPressedName);
            }
            pressed = false;
        }
    }

    void eingabeErfolgt(string tag, string name)
    {
        // Tags A1 to A4 map to answers 1 to 4 and "back" comes next. The name "Cancel" is checked
        // only after the tags, and any other element passes its own name to bauchPressed.
        if (tag.Equals("A1"))
        {
            anzeige.antwortPressed(1);
        }
        else if (tag.Equals("A2"))
        {
            anzeige.antwortPressed(2);
        }
        else if (tag.Equals("A3"))
        {
            anzeige.antwortPressed(3);
        }
        else if (tag.Equals("A4"))
        {
            anzeige.antwortPressed(4);
        }
        else if (tag.Equals("back"))
        {
            anzeige.back();
        }
        else if (name.Equals("Cancel"))
        {
            anzeige.cancel();
        }
        else
        {
            anzeige.bauchPressed(name);
        }
    }

    /// <summary>
    /// Mirrors eingabeErfolgt for onClick. It is not registered, since the Update path already
    /// handles each tap; registering it would call manageAnzeige twice per tap.
    /// </summary>
    void TaskOnClick()
    {
        if (this.tag.Equals("A1"))
        {
            anzeige.antwortPressed(1);
        }
        else if (this.tag.Equals("A2"))
        {
            anzeige.antwortPressed(2);
        }
        else if (this.tag.Equals("A3"))
        {
            anzeige.antwortPressed(3);
        }
        else if (this.tag.Equals("A4"))
        {
            anzeige.antwortPressed(4);
        }
        else if (this.tag.Equals("back"))
        {
            anzeige.back();
        }
        else if (name.Equals("Cancel"))
        {
            anzeige.cancel();
        }
        else
        {
            anzeige.bauchPressed(name);
        }
    }
}
