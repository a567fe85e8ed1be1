/*
 * Manages one banner ad kept in a static field shared by every instance, and shows
 * StringManager.error in text4 seven seconds after StarteWarten is set.
 */
using System.Collections;
using System.Collections.Generic;
using GoogleMobileAds;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;

public class SkriptEmpfehlung : MonoBehaviour {

    static BannerView banner1 = null;

    public Text text1, text2, text3, text4;

    private static bool StarteWarten;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        if (StarteWarten){
            // The flag is cleared before the coroutine starts, so one request starts Warten once
            // instead of on every frame.
            StarteWarten = false;
            StartCoroutine(Warten());
        }
	}

    IEnumerator Warten(){
        yield return new WaitForSeconds(7);
        text4.text = StringManager.error;
    }

    public static void ShowBanner(){ 
    }
    public static void DestroyBanner(){
        banner1.Destroy();
        banner1 = null;
    }
    public static void LoadBanner(){
        banner1 = new BannerView("ca-app-pub-0000000000000000/0000000003", AdSize.Banner, AdPosition.Bottom);
        banner1.LoadAd(new AdRequest.Builder().Build());
    }
}
