/*
 * Runs the end screen. After a short wait it calls the ad manager, plays a particle burst and two
 * random sounds, and slides in the Home, Replay and Rate buttons. home and replay clear every task
 * flag and set the colour and tyre choices on GameManager.Instance back to 1 before loading a
 * scene, so the next run starts from defaults. rate forwards to TsAdsManager.
 */
using System.Collections;

using System.Collections.Generic;

using UnityEngine;

using UnityEngine.SceneManagement;



public class Final : MonoBehaviour {



	public Final()

	{



	}





	// Use this for initialization

	void Start () {

		StartCoroutine (BtnsM ());

	}



	IEnumerator BtnsM()

	{

		// BtnsM runs as a coroutine so that it can wait 0.5 s before the ad call and the button
		// animations.
		yield return new WaitForSeconds (0.5f);

		Debug.Log ("y");
		TsAdsManager.ShowChartboost();
		GameObject.Find ("TaskP").GetComponent<ParticleSystem> ().Play ();

		// The int Random.Range excludes 3, so this plays BackTask1 or BackTask2, and the next line
		// FrontTask1 or FrontTask2.
		GameObject.Find("BackTask" + Random.Range(1,3)).GetComponent<AudioSource> ().Play (); 

		GameObject.Find("FrontTask" + Random.Range(1,3)).GetComponent<AudioSource> ().Play (); 

		

		// The three buttons share the same y and time. Their delays of 0, 0.1 and 0.2 s make them
		// land one after another from left to right.
		iTween.MoveTo(GameObject.Find("Home"), iTween.Hash("x", -1.417771,       "y",  0.8339831  ,"time",1, "delay", 0,            "easetype", iTween.EaseType.easeOutElastic));

		iTween.MoveTo(GameObject.Find("Replay"), iTween.Hash("x", 0.02,       "y",  0.8339831  ,"time",1, "delay", 0.1,            "easetype", iTween.EaseType.easeOutElastic));

		iTween.MoveTo(GameObject.Find("Rate"), iTween.Hash("x", 1.46,       "y",  0.8339831  ,"time",1, "delay", 0.2,            "easetype", iTween.EaseType.easeOutElastic));



	}





	void home()

	{

		// replay repeats this exact list of resets. A flag added to one of the two methods must
		// also be added to the other, or its value carries into the next run from that path.
		GameManager.Instance.welding1 = false;

		GameManager.Instance.welding2 = false;

		GameManager.Instance.welding3 = false;



		GameManager.Instance.Hammer1 = false;

		GameManager.Instance.Hammer2 = false;

		GameManager.Instance.Hammer3 = false;

		GameManager.Instance.Hammer4 = false;

		GameManager.Instance.Hammer5 = false;

		GameManager.Instance.Hammer6 = false;

		GameManager.Instance.Hammer7 = false;



		GameManager.Instance.wranch1 = false;



		GameManager.Instance.drill1 = false;

		GameManager.Instance.drill2 = false;

		GameManager.Instance.drill3 = false;

		GameManager.Instance.drill4 = false;

		GameManager.Instance.drill5 = false;

		GameManager.Instance.drill6 = false;



		// Clr and tyresS return to 1, which the Bus scene reads as Green and Tyre1 when it draws
		// the bus.
		GameManager.Instance.Clr = 1;

		GameManager.Instance.bClr1 = false;

		GameManager.Instance.bClr2 = false;

		GameManager.Instance.bClr3 = false;

		GameManager.Instance.bClr4 = false;

		GameManager.Instance.bClrAll = false;



		GameManager.Instance.tyresS = 1;



		GameManager.Instance.tyre1 = false;

		GameManager.Instance.tyre2 = false;



		GameManager.Instance.tyreAll = false;

		



		// The scene loads only after every reset, so the next scene's Start sees the cleared
		// state.
		SceneManager.LoadScene(0);

	}



	void replay()

	{

		GameManager.Instance.welding1 = false;

		GameManager.Instance.welding2 = false;

		GameManager.Instance.welding3 = false;



		GameManager.Instance.Hammer1 = false;

		GameManager.Instance.Hammer2 = false;

		GameManager.Instance.Hammer3 = false;

		GameManager.Instance.Hammer4 = false;

		GameManager.Instance.Hammer5 = false;

		GameManager.Instance.Hammer6 = false;

		GameManager.Instance.Hammer7 = false;



		GameManager.Instance.wranch1 = false;



		GameManager.Instance.drill1 = false;

		GameManager.Instance.drill2 = false;

		GameManager.Instance.drill3 = false;

		GameManager.Instance.drill4 = false;

		GameManager.Instance.drill5 = false;

		GameManager.Instance.drill6 = false;



		GameManager.Instance.Clr = 1;

		GameManager.Instance.bClr1 = false;

		GameManager.Instance.bClr2 = false;

		GameManager.Instance.bClr3 = false;

		GameManager.Instance.bClr4 = false;

		GameManager.Instance.bClrAll = false;



		GameManager.Instance.tyresS = 1;



		GameManager.Instance.tyre1 = false;

		GameManager.Instance.tyre2 = false;



		GameManager.Instance.tyreAll = false;



		// Index 3 is also the scene that MainMenu's play loads, so replay restarts there without
		// going through the menu.
		SceneManager.LoadScene(3);

	}

	void rate()

	{

		TsAdsManager.RateUs();

	}

	// Update is called once per frame

	void Update () {

		

	}

}
