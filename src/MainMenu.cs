/*
 * Drives the title menu. On entry it either starts the logo sequence or, once
 * GameManager.Instance.b_IsFirstTime is true, moves the menu to the origin and animates its parts
 * in. The rot coroutine keeps the Rate button spinning at random speeds, and play and rate are
 * invoked by name.
 */
using System.Collections;

using System.Collections.Generic;

using UnityEngine;

using UnityEngine.UI;

using UnityEngine.SceneManagement;



public class MainMenu : MonoBehaviour {



	public MainMenu()

	{



	}

	// Use this for initialization

	void Start () {

		// b_IsFirstTime is false only until the logo has been started once. Setting it to true
		// here sends every later visit down the else branch, straight to the menu.
		if (!GameManager.Instance.b_IsFirstTime) {

			GameManager.Instance.b_IsFirstTime = true;

			GameObject.Find ("LogoObject").GetComponent<Logo> ().StartLogo ();



		} else {

							

			GameObject.Find ("MainMenu").transform.position = new Vector2 (0f, 0f); 

			StartMenuObjects ();

		}



		Screen.fullScreen = false;



		StartCoroutine (rot ());

	}



	public void StartMenuObjects()

	{

		GameObject.Find ("Light").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);

		iTween.RotateTo(GameObject.Find("Hand") , iTween.Hash("z",5,"loopType",iTween.LoopType.pingPong,"speed",45, "easeType",iTween.EaseType.linear));	



		// The Title's oncomplete calls BtnsM on this object, so Play and Rate slide in only after
		// the Title has landed.
		iTween.MoveTo(GameObject.Find("Title"), iTween.Hash("x", -2.677372,       "y",  1.068895  ,"time",0.5, "delay", 0.5,            "easetype", iTween.EaseType.easeOutElastic,"oncomplete","BtnsM","oncompletetarget",gameObject));





	}

	void BtnsM()

	{

		iTween.MoveTo(GameObject.Find("Play"), iTween.Hash("x", 1.929483,       "y",  -1.232912  ,"time",0.5, "delay", 0.5,            "easetype", iTween.EaseType.easeOutElastic));

		iTween.MoveTo(GameObject.Find("Rate"), iTween.Hash("x", 1.929483,       "y",  -2.36  ,"time",0.5, "delay", 0.6,            "easetype", iTween.EaseType.easeOutElastic));



	}



	IEnumerator rot()

	{

		// Each pass spins Rate fast, then, after 0.5 to 2.5 s, replaces that spin with a slower
		// one at a random speed from 45 to 100.
		yield return new WaitForSeconds (Random.Range (1f, 2f));



		GameObject.Find("Rate").transform.Rotate (new Vector3 (0,0,0));

		iTween.RotateTo(GameObject.Find("Rate") , iTween.Hash("z",-1080,"loopType",iTween.LoopType.loop,"speed",500, "easeType",iTween.EaseType.linear));	



		yield return new WaitForSeconds (Random.Range (0.5f, 2.5f));



		GameObject.Find("Rate").transform.Rotate (new Vector3 (0,0,0));

		iTween.RotateTo(GameObject.Find("Rate") , iTween.Hash("z",-1080 ,"loopType",iTween.LoopType.loop,"speed",Random.Range (45f, 100f), "easeType",iTween.EaseType.linear));	



		yield return new WaitForSeconds (2f);



		// Starting a fresh rot as the last step repeats the cycle. This coroutine then ends, so
		// only one rot chain runs at a time.
		StartCoroutine (rot());

	}





	void play()

	{

		SceneManager.LoadScene(3);

	}

	void rate()

	{

		TsAdsManager.RateUs();

	}

	// Update is called once per frame

	void Update () {

		// The orientation is set again every frame, not just once in Start.
		Screen.orientation = ScreenOrientation.LandscapeLeft;

	}

}
