/*
 * Each menu button carrying this component turns a short tap into a choice. OnPointerDown stores
 * the pointer height, and on release Update selects only if the pointer moved at most 15 pixels
 * vertically, so scroll drags are ignored. The choice maps the object's name to a topic name kept
 * in static fields, logs an analytics event and switches manageCanvas to the terms view; a button
 * named Beenden quits instead.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Analytics;

public class manageAuswahl : MonoBehaviour, IPointerDownHandler {
	public Camera cam;
	private manageCanvas mycanvas;
	public static string krankheitsfeld="Kopfschmerzen";
	public static string myKrankheitsfeld="Kopfschmerzen";
	private string currentPressedName=null;
	private bool pressed=false;
	private float alteMausY = 0;
	// Use this for initialization
	void Start () {
		// Lets touches drive the mouse calls read in Update.
		Input.simulateMouseWithTouches=true;
		mycanvas=cam.GetComponent<manageCanvas>();
		mycanvas.showAuswahl();
		QualitySettings.SetQualityLevel(5,true);
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonUp(0)){
			if(alteMausY==0){
				return;
			}
			// For example, a press at y=400 with release at 410 selects, while release at 430 only
			// clears pressed.
			if(Mathf.Abs(alteMausY-Input.mousePosition.y)<=15&&pressed){
				alteMausY = 0;
				goToAgb(currentPressedName);
			}
			pressed=false;
		}
	}
	public void OnPointerDown(PointerEventData eventData){
		alteMausY = Input.mousePosition.y;
		pressed=true;
		currentPressedName=gameObject.name;
	}
	/// <summary>
	/// Uses this object's name rather than the parameter; names not listed keep the previous topic.
	/// </summary>
	void goToAgb(string name){
		if (this.name.Equals ("Beenden")) {
			Application.Quit();
			return;
		}
		if (this.name.Equals("MagenDarm")) {
			krankheitsfeld = "Magen-Darm-Erkrankungen";
		} else if (this.name.Equals("Atemwege")) {
			krankheitsfeld = "Infektionen der Atemwege";
		} else if (this.name.Equals("Kopfschmerzen")) {
			krankheitsfeld = "Kopfschmerzen";
		} else if (this.name.Equals("DiabetesTest")) {
			krankheitsfeld = "Diabetes Test";
		} else if (this.name.Equals("DepressionTest")) {
			krankheitsfeld = "Depression Test";
		} else if (this.name.Equals("ThromboseTest")) {
			krankheitsfeld = "Thrombose Test";
		} else if (this.name.Equals("Haarausfall")) {
			krankheitsfeld = "Haarausfall";
		}
		myKrankheitsfeld = krankheitsfeld;
		if(krankheitsfeld.Equals("Magen-Darm-Erkrankungen")){
			Analytics.CustomEvent("Magen");
		}else if(krankheitsfeld.Equals("Infektionen der Atemwege")){
			Analytics.CustomEvent("Atemwege");
		}else if(krankheitsfeld.Equals("Kopfschmerzen")){
			Analytics.CustomEvent("Kopfschmerzen");
		}else if(krankheitsfeld.Equals("Diabetes Test")){
			Analytics.CustomEvent("Diabetes");
		}else if(krankheitsfeld.Equals("Depression Test")){
			Analytics.CustomEvent("Depression");
		}else if(krankheitsfeld.Equals("Thrombose Test")){
			Analytics.CustomEvent("Thrombose");
		}else if(krankheitsfeld.Equals("Haarausfall")){
			Analytics.CustomEvent("Haarausfall");
		}
		mycanvas.showAgb();//auf agb wechseln
	}
	void TaskOnClick(){
		goToAgb(this.gameObject.name);
	}
}
