/*
 * Runs the painting step. BusD drives in, the player picks one of four colours with the Bus
 * buttons, and then presses each of four Wheel buttons, each of which plays a particle effect in
 * that colour. After that, the coloured Bus sprite fades in and a next button appears. Steps are
 * chained by iTween oncomplete names: Start, boxM, btnsAl, then clrs, PipeM, BtnsWheelAL. Progress
 * lives in GameManager.Instance: Clr holds the colour, bClr1 to bClr4 record which wheels were
 * pressed, and bClrAll lets Update fire the finish once.
 */
using System.Collections;

using System.Collections.Generic;

using UnityEngine;

using UnityEngine.SceneManagement;





public class Paint : MonoBehaviour {



	public Paint()

	{



	}



	// Use this for initialization

	void Start () {

		

		// Colour state is reset on entry, so flags left over from an earlier visit cannot satisfy
		// the completion check in Update before any wheel is pressed.
		GameManager.Instance.Clr = 1;

		GameManager.Instance.bClr1 = false;

		GameManager.Instance.bClr2 = false;

		GameManager.Instance.bClr3 = false;

		GameManager.Instance.bClr4 = false;

		GameManager.Instance.bClrAll = false;



		// The Bus sprite starts fully transparent. pnt1s later raises its alpha over BusD.
		GameObject.Find ("Bus").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);



		// All eight buttons start disabled so that nothing can be pressed while objects are still
		// moving in. btnsAl enables the Bus buttons and BtnsWheelAL enables the Wheel buttons.
		for (int i = 1; i <= 4; i++) 

		{

			GameObject.Find ("Bus" + i).GetComponent <tk2dButton>().enabled = false;

			GameObject.Find ("Wheel" + i).GetComponent <tk2dButton>().enabled = false;

		}



		///wheel rot



		GameObject.Find("Tyre1").transform.Rotate (new Vector3 (0,0,0));

		iTween.RotateTo(GameObject.Find("Tyre1") , iTween.Hash("z",-1080,"loopType",iTween.LoopType.loop,"speed",200, "easeType",iTween.EaseType.linear));	



		GameObject.Find("Tyre2").transform.Rotate (new Vector3 (0,0,0));

		iTween.RotateTo(GameObject.Find("Tyre2") , iTween.Hash("z",-1080,"loopType",iTween.LoopType.loop,"speed",200, "easeType",iTween.EaseType.linear));	





		// When BusD finishes its 3 s drive to x 0, boxM stops the two tyre spins, so the wheels
		// halt when the bus does.
		iTween.MoveTo(GameObject.Find("BusD"), iTween.Hash("x",   0      ,       "y",     -1.42  ,            "time",3, "delay", 0 ,    "easetype", iTween.EaseType.linear,"oncomplete","boxM",  "oncompletetarget",gameObject));



	}



	void boxM()

	{

		iTween.Stop(GameObject.Find("Tyre1"));

		iTween.Stop(GameObject.Find("Tyre2"));



		// btnsAl runs only after the Box has landed, so the colour buttons become pressable at
		// that moment, each with a ScaleBtnEffect added.
		iTween.MoveTo(GameObject.Find("Box"), iTween.Hash("x",   0      ,       "y",     -0.3667195  ,            "time",1, "delay", 0 ,    "easetype", iTween.EaseType.easeOutElastic,"oncomplete","btnsAl",  "oncompletetarget",gameObject));



	}



	void btnsAl()

	{

		for (int i = 1; i <= 4; i++) 

			{

			GameObject.Find ("Bus" + i).AddComponent <ScaleBtnEffect>();

			GameObject.Find ("Bus" + i).GetComponent <tk2dButton>().enabled = true;

			}





	}







	/// <summary>
	/// clrs takes the colour number from whatever invokes it by name. 1 to 4 map to Green, Blue,
	/// Pink and Yellow; any other number is still stored in Clr but changes no sprite.
	/// </summary>
	void clrs(int num)

	{

		GameManager.Instance.Clr = num;



		// Moving the Box off to x 9.19 starts the second chain: PipeM, then BtnsWheelAL, so the
		// Wheel buttons become pressable only after the Pipe arrives.
		iTween.MoveTo(GameObject.Find("Box"), iTween.Hash("x",   9.19      ,       "y",     -0.3667195  ,            "time",1, "delay", 0 ,    "easetype", iTween.EaseType.easeInElastic,"oncomplete","PipeM",  "oncompletetarget",gameObject));



		if(GameManager.Instance.Clr == 1)

		{

			// The sprite is set here but stays invisible, because the Bus alpha is 0 until pnt1s
			// fades it in.
			GameObject.Find ("Bus").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Bus").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("Green"));

		}



		if(GameManager.Instance.Clr == 2)

		{

			GameObject.Find ("Bus").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Bus").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("Blue"));

		}



		if(GameManager.Instance.Clr == 3)

		{

			GameObject.Find ("Bus").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Bus").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("Pink"));

		}



		if(GameManager.Instance.Clr == 4)

		{

			GameObject.Find ("Bus").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find ("Bus").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("Yellow"));

		}



	}



	void PipeM()

	{

		iTween.MoveTo(GameObject.Find ("Pipe"), iTween.Hash("x", 0 ,       "y",   1.39,           "time",1, "delay", 0 ,  "easetype", iTween.EaseType.linear ,"oncomplete","BtnsWheelAL",  "oncompletetarget",gameObject));

	}



	void BtnsWheelAL()

	{

		for (int i = 1; i <= 4; i++) 

		{

			GameObject.Find ("Wheel" + i).GetComponent <tk2dButton>().enabled = true;

			GameObject.Find ("Wheel" + i).AddComponent <ScaleBtnEffect>();

		}

	}







	/// <summary>
	/// num from 1 to 4 selects one Wheel, its particle system P1 to P4 and its flag bClr1 to bClr4.
	/// Any other number does nothing.
	/// </summary>
	void wheel(int num)

	{

		if (num == 1) 

		{

			GameManager.Instance.bClr1 = true;

			// Disabling the button and destroying its ScaleBtnEffect means each wheel counts only
			// once.
			GameObject.Find ("Wheel1").GetComponent <tk2dButton>().enabled = false;

			Destroy (GameObject.Find ("Wheel1").GetComponent <ScaleBtnEffect>());



			// Tweens still running on the Wheel are stopped and its scale is put back to 1 before
			// it turns to z -50 over 1 s.
			iTween.Stop (GameObject.Find ("Wheel1"));



			GameObject.Find ("Wheel1").transform.localScale = new Vector3 (1.0f, 1f, 1f);

			iTween.RotateTo(GameObject.Find("Wheel1") , iTween.Hash("z",-50,"time",1f,"easetype",iTween.EaseType.linear));				



			if(GameManager.Instance.Clr == 1)

			{

				// The start colour follows Clr. For example, Clr 1 gives (19/255 ≈ 0.07, 1, 0) and
				// Clr 2 gives (0, 44/255 ≈ 0.17, 1). With any other Clr, P1 is not played.
				GameObject.Find ("P1").GetComponent<ParticleSystem> ().startColor = new Color (19.0f / 255.0f, 1, 0, 1);

				GameObject.Find ("P1").GetComponent<ParticleSystem> ().Play ();

			}



			if(GameManager.Instance.Clr == 2)

			{

				GameObject.Find ("P1").GetComponent<ParticleSystem> ().startColor = new Color (0, 44.0f / 255.0f, 1, 1);

				GameObject.Find ("P1").GetComponent<ParticleSystem> ().Play ();

			}



			if(GameManager.Instance.Clr == 3)

			{

				GameObject.Find ("P1").GetComponent<ParticleSystem> ().startColor = new Color (252.0f / 255.0f, 0, 1, 1);

				GameObject.Find ("P1").GetComponent<ParticleSystem> ().Play ();

			}



			if(GameManager.Instance.Clr == 4)

			{

				GameObject.Find ("P1").GetComponent<ParticleSystem> ().startColor = new Color (241.0f / 255.0f, 1, 0, 1);

				GameObject.Find ("P1").GetComponent<ParticleSystem> ().Play ();

			}



		}

		if (num == 2) 

		{

			GameManager.Instance.bClr2 = true;

			GameObject.Find ("Wheel2").GetComponent <tk2dButton>().enabled = false;

			Destroy (GameObject.Find ("Wheel2").GetComponent <ScaleBtnEffect>());



			iTween.Stop (GameObject.Find ("Wheel2"));



			GameObject.Find ("Wheel2").transform.localScale = new Vector3 (1.0f, 1f, 1f);

			iTween.RotateTo(GameObject.Find("Wheel2") , iTween.Hash("z",-50,"time",1f,"easetype",iTween.EaseType.linear));				



			if(GameManager.Instance.Clr == 1)

			{

				        GameObject.Find ("P2").GetComponent<ParticleSystem> ().startColor = new Color (19.0f / 255.0f, 1, 0, 1);

				GameObject.Find ("P2").GetComponent<ParticleSystem> ().Play ();

			}



			if(GameManager.Instance.Clr == 2)

			{

				GameObject.Find ("P2").GetComponent<ParticleSystem> ().startColor = new Color (0, 44.0f / 255.0f, 1, 1);

				GameObject.Find ("P2").GetComponent<ParticleSystem> ().Play ();

			}



			if(GameManager.Instance.Clr == 3)

			{

				GameObject.Find ("P2").GetComponent<ParticleSystem> ().startColor = new Color (252.0f / 255.0f, 0, 1, 1);

				GameObject.Find ("P2").GetComponent<ParticleSystem> ().Play ();

			}



			if(GameManager.Instance.Clr == 4)

			{

				GameObject.Find ("P2").GetComponent<ParticleSystem> ().startColor = new Color (241.0f / 255.0f, 1, 0, 1);

				GameObject.Find ("P2").GetComponent<ParticleSystem> ().Play ();

			}





		}

		if (num == 3) 

		{

			GameManager.Instance.bClr3 = true;

			GameObject.Find ("Wheel3").GetComponent <tk2dButton>().enabled = false;

			Destroy (GameObject.Find ("Wheel3").GetComponent <ScaleBtnEffect>());



			iTween.Stop (GameObject.Find ("Wheel3"));



			GameObject.Find ("Wheel3").transform.localScale = new Vector3 (1.0f, 1f, 1f);

			iTween.RotateTo(GameObject.Find("Wheel3") , iTween.Hash("z",-50,"time",1f,"easetype",iTween.EaseType.linear));				



			if(GameManager.Instance.Clr == 1)

			{

				      GameObject.Find ("P3").GetComponent<ParticleSystem> ().startColor = new Color (19.0f / 255.0f, 1, 0, 1);

				GameObject.Find ("P3").GetComponent<ParticleSystem> ().Play ();

			}



			if(GameManager.Instance.Clr == 2)

			{

				GameObject.Find ("P3").GetComponent<ParticleSystem> ().startColor = new Color (0, 44.0f / 255.0f, 1, 1);

				GameObject.Find ("P3").GetComponent<ParticleSystem> ().Play ();

			}



			if(GameManager.Instance.Clr == 3)

			{

				GameObject.Find ("P3").GetComponent<ParticleSystem> ().startColor = new Color (252.0f / 255.0f, 0, 1, 1);

				GameObject.Find ("P3").GetComponent<ParticleSystem> ().Play ();

			}



			if(GameManager.Instance.Clr == 4)

			{

				GameObject.Find ("P3").GetComponent<ParticleSystem> ().startColor = new Color (241.0f / 255.0f, 1, 0, 1);

				GameObject.Find ("P3").GetComponent<ParticleSystem> ().Play ();

			}





		}

		if (num == 4) 

		{

			GameManager.Instance.bClr4 = true;

			GameObject.Find ("Wheel4").GetComponent <tk2dButton>().enabled = false;

			Destroy (GameObject.Find ("Wheel4").GetComponent <ScaleBtnEffect>());



			iTween.Stop (GameObject.Find ("Wheel4"));



			GameObject.Find ("Wheel4").transform.localScale = new Vector3 (1.0f, 1f, 1f);

			iTween.RotateTo(GameObject.Find("Wheel4") , iTween.Hash("z",-50,"time",1f,"easetype",iTween.EaseType.linear));				



			if(GameManager.Instance.Clr == 1)

			{

				GameObject.Find ("P4").GetComponent<ParticleSystem> ().startColor = new Color (19.0f / 255.0f, 1, 0, 1);

				GameObject.Find ("P4").GetComponent<ParticleSystem> ().Play ();

			}



			if(GameManager.Instance.Clr == 2)

			{

				GameObject.Find ("P4").GetComponent<ParticleSystem> ().startColor = new Color (0, 44.0f / 255.0f, 1, 1);

				GameObject.Find ("P4").GetComponent<ParticleSystem> ().Play ();

			}



			if(GameManager.Instance.Clr == 3)

			{

				GameObject.Find ("P4").GetComponent<ParticleSystem> ().startColor = new Color (252.0f / 255.0f, 0, 1, 1);

				GameObject.Find ("P4").GetComponent<ParticleSystem> ().Play ();

			}



			if(GameManager.Instance.Clr == 4)

			{

				GameObject.Find ("P4").GetComponent<ParticleSystem> ().startColor = new Color (241.0f / 255.0f, 1, 0, 1);

				GameObject.Find ("P4").GetComponent<ParticleSystem> ().Play ();

			}





		}



	}

	IEnumerator pnt1s()

	{

		// Update starts pnt1s, and the fade begins one second later.
		yield return new WaitForSeconds (1f);





		// Each step adds 0.008 to alpha, so the fade takes about 125 steps. A 0.001 s wait resumes
		// no sooner than the next frame, so the fade's length depends on frame rate.
		while (GameObject.Find ("Bus").GetComponent<tk2dSprite> ().color.a < 1) {



			GameObject.Find ("Bus").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, GameObject.Find ("Bus").GetComponent<tk2dSprite> ().color.a + 0.008f);



			yield return new WaitForSeconds (0.001f);



		}



		// Once the Bus sprite is opaque, BusD is made transparent so only the coloured sprite
		// shows.
		GameObject.Find ("BusD").GetComponent<tk2dSprite> ().color = new Color (1, 1, 1, 0);





		yield return new WaitForSeconds (0.2f);



		for (int i = 1; i <= 4; i++) {

			// All four particle systems stop together 0.2 s after the fade ends.
			GameObject.Find ("P" + i).GetComponent<ParticleSystem> ().Stop ();

		}

		Debug.Log ("NextBtn");
			GameObject.Find ("TaskP").GetComponent<ParticleSystem> ().Play ();

			GameObject.Find("BackTask" + Random.Range(1,3)).GetComponent<AudioSource> ().Play (); 

			GameObject.Find("FrontTask" + Random.Range(1,3)).GetComponent<AudioSource> ().Play (); 

		// NextBtn slides in last. nextScene is not called in this class and loads index 4 when
		// invoked by name.
		iTween.MoveTo(GameObject.Find("NextBtn"), iTween.Hash("x",   4.273448     ,       "y",    -1.106482   ,            "time",1, "easetype", iTween.EaseType.easeOutElastic));

	}

	// Update is called once per frame

	void Update () {



		// bClrAll is set in the same frame the coroutine starts, so this check passes once and
		// pnt1s runs only once. Start clears bClrAll on the next visit.
		if(!GameManager.Instance.bClrAll && GameManager.Instance.bClr1 && GameManager.Instance.bClr2 && GameManager.Instance.bClr3 && GameManager.Instance.bClr4 )

		{

			StartCoroutine (pnt1s ());

			GameManager.Instance.bClrAll = true;

		}

	}





	void nextScene()

	{

		SceneManager.LoadScene(4);

	}

}
