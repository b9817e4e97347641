/*
 * Shows the finished bus drive across the screen and off it, then brings up a next button. Start
 * paints the bus and tyres from the colour and tyre choices stored on GameManager.Instance, spins
 * six tyre containers and begins the first Container move. After that, each move's oncomplete
 * names the next method, so control runs Start, truck2M, truck3M, nextBtn through iTween callbacks
 * on this object. iTween finds these methods by string, so renaming one breaks the chain without
 * any compile error.
 */
using UnityEngine;

using UnityEngine.UI;

using UnityEngine.SceneManagement;



public class Bus : MonoBehaviour {



	public Bus()

	{



	}

	// Use this for initialization

	void Start () {



		// Clr picks the body sprite: 1 Green, 2 Blue, 3 Pink, 4 Yellow. Any other value leaves
		// Bus1 with the sprite it already has in the scene.
		if(GameManager.Instance.Clr == 1)

		{

			GameObject.Find("Bus1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find("Bus1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("Green"));

		}



		if(GameManager.Instance.Clr == 2)

		{

			GameObject.Find("Bus1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find("Bus1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("Blue"));

		}

		if(GameManager.Instance.Clr == 3)

		{

			GameObject.Find("Bus1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find("Bus1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("Pink"));

		}

		if(GameManager.Instance.Clr == 4)

		{

			GameObject.Find("Bus1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find("Bus1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("Yellow"));

		}





		///tyres





		if(GameManager.Instance.tyresS == 1)

		{

			// tyresS from 1 to 6 picks the sprite named Tyre plus that number for both wheels. For
			// example, 3 puts Tyre3 on Tyre1 and Tyre2, and other values leave both unchanged.
			GameObject.Find("Tyre1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find("Tyre1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("Tyre1"));

			GameObject.Find("Tyre2").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find("Tyre2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("Tyre1"));

		}



		if(GameManager.Instance.tyresS == 2)

		{

			GameObject.Find("Tyre1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find("Tyre1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("Tyre2"));

			GameObject.Find("Tyre2").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find("Tyre2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("Tyre2"));

		}

		if(GameManager.Instance.tyresS == 3)

		{

			GameObject.Find("Tyre1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find("Tyre1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("Tyre3"));

			GameObject.Find("Tyre2").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find("Tyre2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("Tyre3"));

		}

		if(GameManager.Instance.tyresS == 4)

		{

			GameObject.Find("Tyre1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find("Tyre1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("Tyre4"));

			GameObject.Find("Tyre2").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find("Tyre2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("Tyre4"));

		}

		if(GameManager.Instance.tyresS == 5)

		{

			GameObject.Find("Tyre1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find("Tyre1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("Tyre5"));

			GameObject.Find("Tyre2").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find("Tyre2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("Tyre5"));

		}

		if(GameManager.Instance.tyresS == 6)

		{

			GameObject.Find("Tyre1").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find("Tyre1").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("Tyre6"));

			GameObject.Find("Tyre2").GetComponent<tk2dSprite> ().SetSprite (GameObject.Find("Tyre2").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName ("Tyre6"));

		}





		// ContainerTyre1 to ContainerTyre6 each spin about z toward -1080 degrees at speed 500,
		// looping, so the wheels keep turning through every leg of the drive.
		for(int i=1;i <= 6; i++) {

			

			GameObject.Find("ContainerTyre" + i).transform.Rotate (new Vector3 (0,0,0));

			iTween.RotateTo(GameObject.Find("ContainerTyre" + i) , iTween.Hash("z",-1080,"loopType",iTween.LoopType.loop,"speed",500, "easeType",iTween.EaseType.linear));	



		}







		// First leg: after 0.5 s the Container slides to x 0 at a fixed y over 2 s, and then
		// iTween calls truck2M.
		iTween.MoveTo(GameObject.Find("Container"), iTween.Hash("x",0 , "y", -0.6882497,  "time", 2, "delay", 0.5,"easetype", iTween.EaseType.linear ,"oncomplete","truck2M", "oncompletetarget",gameObject));

	}

	void truck2M()

	{

		// The camera and the Container share the same target x, time and linear ease, so the bus
		// stays framed while it crosses. Only the Container's tween carries the callback.
		iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash("x", 38.34 ,   "y",  0  ,"time",6, "easetype", iTween.EaseType.linear));

		iTween.MoveTo(GameObject.Find("Container"), iTween.Hash("x", 38.34,    "y",  -0.6882497  ,"time",6, "easetype", iTween.EaseType.linear ,"oncomplete","truck3M",  "oncompletetarget",gameObject));

	}

	void truck3M()

	{

		// The camera stays at x 38.34 while the Container goes on to 49.6, so the bus drives out
		// of view.
		iTween.MoveTo(GameObject.Find("Container"), iTween.Hash("x", 49.6,    "y",  -0.6882497  ,"time",2, "easetype", iTween.EaseType.linear ,"oncomplete","nextBtn",  "oncompletetarget",gameObject));



	}



	void nextBtn()

	{

		Debug.Log ("Next");

		// Random.Range with int bounds excludes the upper bound, so this picks BackTask1 or
		// BackTask2, and the next line picks FrontTask1 or FrontTask2.
		GameObject.Find("BackTask" + Random.Range(1,3)).GetComponent<AudioSource> ().Play (); 

		GameObject.Find("FrontTask" + Random.Range(1,3)).GetComponent<AudioSource> ().Play (); 



		// With islocal set, 42.17 and -1.58 are read relative to NextBtn's parent, not in world
		// space.
		iTween.MoveTo(GameObject.Find("NextBtn"), iTween.Hash("x", 42.17 ,   "y",  -1.58  ,"time",1, "islocal" , true,"easetype", iTween.EaseType.easeOutElastic));

	}



	void nextScene()

	{

		// Nothing in this class calls nextScene; when it is invoked by name, it loads build index
		// 6.
		SceneManager.LoadScene(6);

	}



	// Update is called once per frame

	void Update () {





	}

}
