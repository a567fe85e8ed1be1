/*
 * Forwards each rating button's click to the Sterne component on the assigned camera, choosing the
 * action by the name of the button's GameObject.
 */
using UnityEngine;
using UnityEngine.UI;

public class SternButtons : MonoBehaviour {

	Sterne sterne;
	public Camera cam;

	private Button btn;

	// Use this for initialization
	void Start () {
		sterne = cam.GetComponent<Sterne> ();
		btn = GetComponent<Button>();

		//Calls the TaskOnClick method when you click the Button
		btn.onClick.AddListener(TaskOnClick);
	}

	void TaskOnClick(){

		// Runs on every click before the name check and enables the submit buttons unless a rating
		// was already sent; a name not listed below does nothing more.
		sterne.buttonsFreigeben();

		if (name.Equals ("Stern1Button")) {
			sterne.set1 ();
		} else if (name.Equals ("Stern2Button")) {
			sterne.set2 ();
		} else if (name.Equals ("Stern3Button")) {
			sterne.set3 ();
		} else if (name.Equals ("Stern4Button")) {
			sterne.set4 ();
		} else if (name.Equals ("Stern5Button")) {
			sterne.set5 ();
		} 
		else if (name.Equals ("WeiterOhneKommi")) {
			sterne.ohneKommi ();
		} 
		else if (name.Equals ("WeiterMitKommi")) {
			sterne.mitKommi ();
		} 
		else if (name.Equals ("NichtBewerten")) {
			sterne.cancel ();
		} 
		else if (name.Equals ("KommiAbschicken")) {
			sterne.kommiAbgeschickt ();
		} 

	}


}
