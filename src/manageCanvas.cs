/*
 * Switches the menu scene between the topic list, the terms view and a black screen, and handles
 * Escape. In the list Escape quits, in the terms view it clears manageAuswahl.krankheitsfeld and
 * returns to the list, and on the black screen it does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class manageCanvas : MonoBehaviour {
	public Canvas auswahlCanvas;
	public Canvas agbCanvas;
	public Canvas schwarzCan;
	public Scrollbar agb;
	public Scrollbar auswahl;
	private bool canQuit;
	private bool agbOn;
	// Use this for initialization
	void Start () {
		canQuit=true;
		agbOn=false;
		agb.value=1;
		auswahl.value=1;
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape)&&canQuit){
			Application.Quit();
		}
		else if(Input.GetKeyDown(KeyCode.Escape)&&agbOn){
			manageAuswahl.krankheitsfeld=string.Empty;
			showAuswahl();
		}
	}
	public void showAgb(){
		canQuit=false;
		agbOn=true;
		agbCanvas.enabled=true;
		auswahlCanvas.enabled=false;
		schwarzCan.enabled=false;
	}
	public void showAuswahl(){
		canQuit=true;
		agbOn=false;
		agbCanvas.enabled=false;
		auswahlCanvas.enabled=true;
		schwarzCan.enabled=false;
	}
	public void showNoCanvas(){
		canQuit=false;
		agbOn=false;
		agbCanvas.enabled=false;
		auswahlCanvas.enabled=false;
		schwarzCan.enabled=true;
	}
}
