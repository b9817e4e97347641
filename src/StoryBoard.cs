/*
 * Runs a three-step crane sequence that carries the pieces Part1, Part2 and Part3 away one at a
 * time and records each finished step in GameManager. Start clears the storyB flags and locks the
 * pieces, and btnsAL makes them pulse and become clickable after half a second. Each of part1B,
 * part2B and part3B locks all pieces, drives the Crane to a pickup point and chains two iTween
 * oncomplete callbacks. The first callback parents its piece to the crane and moves it to x
 * -11.83; the second sets that step's flag and unlocks the pieces. Update reveals NextBtn once all
 * three flags are true.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class StoryBoard : MonoBehaviour {

	/// <summary>
	/// Clearing storyBAll rearms the one-shot block in Update, and clearing storyB1 to storyB3
	/// means NextBtn appears only after all three steps finish again.
	/// </summary>
	void Start () {
		GameManager.Instance.storyB1 = false;
		GameManager.Instance.storyB2 = false;
		GameManager.Instance.storyB3 = false;
		GameManager.Instance.storyBAll = false;



		// Keep the pieces unclickable until btnsAL enables them half a second later.
		GameObject.Find("Part1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Part2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Part3").GetComponent<tk2dButton>().enabled = false;
		StartCoroutine(btnsAL());
	}

	/// <summary>
	/// Adds the pulse and the unlock together, so a piece is clickable exactly while it pulses; the
	/// completion callbacks later restore the same pairing.
	/// </summary>
	IEnumerator btnsAL(){
		yield return new WaitForSeconds(0.5f);

		// GameObject.Find returns only active objects, so each name used here must exist and be
		// active in the scene, or the chained call throws and the rest of the method is skipped.
		GameObject.Find("Part1").AddComponent<ArrowEffect>();
		GameObject.Find("Part2").AddComponent<ArrowEffect>();
		GameObject.Find("Part3").AddComponent<ArrowEffect>();

		GameObject.Find("Part1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Part2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Part3").GetComponent<tk2dButton>().enabled = true;





	}


	// Part 1-------------------------------------------------
	void part1B(){
		// Stopping the tweens is needed because destroying ArrowEffect does not halt the ScaleTo
		// it started; the scale is then reset because the stop leaves x frozen somewhere between
		// 0.98 and 1.
		Destroy(GameObject.Find("Part1").GetComponent<ArrowEffect>());
		iTween.Stop(GameObject.Find("Part1"));
		GameObject.Find("Part1").transform.localScale = new Vector3(1,1,1);

		Destroy(GameObject.Find("Part2").GetComponent<ArrowEffect>());
		iTween.Stop(GameObject.Find("Part2"));
		GameObject.Find("Part2").transform.localScale = new Vector3(1,1,1);


		Destroy(GameObject.Find("Part3").GetComponent<ArrowEffect>());
		iTween.Stop(GameObject.Find("Part3"));
		GameObject.Find("Part3").transform.localScale = new Vector3(1,1,1);

		// All three pieces stay locked for the whole crane trip, so no second sequence can start
		// while this one's callbacks are still pending.
		GameObject.Find("Part1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Part2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Part3").GetComponent<tk2dButton>().enabled = false;

		// Random.Range with int bounds excludes the upper one, so this picks Task1 or Task2, never
		// Task3.
		GameObject.Find("Task"+(Random.Range(1,3))).GetComponent<AudioSource>().Play();
		GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();



		// The crane takes 3 seconds to reach the pickup point at (-3.89, 0.33), then iTween sends
		// part1Child to this object; that string must match the method name for the chain to
		// continue.
		iTween.MoveTo(GameObject.Find("Crane"), iTween.Hash("x", -3.89f, "y", 0.33f, "time", 3f, "delay" ,0f, "easetype", iTween.EaseType.linear ,"oncomplete", "part1Child", "oncompletetarget", gameObject));

		// The eight wheels Tyre1 to Tyre8 rotate toward z -1080 at speed 800 on a restarting loop
		// while the crane heads to the pickup point.
		for(int i =1 ; i<=8 ; i++){
			GameObject.Find("Tyre"+i).transform.Rotate(new Vector3(0,0,0));
			iTween.RotateTo(GameObject.Find("Tyre"+i), iTween.Hash("z", -1080f, "loopType", iTween.LoopType.loop, "speed", 800f, "easeType", iTween.EaseType.linear ));
		}
	}

	void part1Child(){
		// Runs when the crane reaches the pickup point; the wheels now loop toward +1080 for the
		// return leg.
		for(int i =1 ; i<=8 ; i++){
			GameObject.Find("Tyre"+i).transform.Rotate(new Vector3(0,0,0));
			iTween.RotateTo(GameObject.Find("Tyre"+i), iTween.Hash("z", 1080f, "loopType", iTween.LoopType.loop, "speed", 800f, "easeType", iTween.EaseType.linear ));
		}

		// Parenting Part1 to the crane makes it ride along with the crane's next tween, and the
		// sprite's sorting order becomes 8 while it is carried.
		GameObject.Find("Part1").transform.parent = GameObject.Find("Crane").transform;
		GameObject.Find("Part1").GetComponent<tk2dSprite>().SortingOrder = 8;
		// The second 3-second leg ends by sending secondAl to this object.
		iTween.MoveTo(GameObject.Find("Crane"), iTween.Hash("x", -11.83f, "y", 0.33f, "time", 3f, "delay" ,0f, "easetype", iTween.EaseType.linear ,"oncomplete", "secondAl", "oncompletetarget", gameObject));


	}

	void secondAl(){
		// storyB1 becomes true only here, after both crane legs, not when the piece is first
		// chosen.
		Debug.Log("111");
		GameManager.Instance.storyB1 = true;
		for(int i =1 ; i<=8 ; i++){
			iTween.Stop(GameObject.Find("Tyre"+i));
		}
		// Setting transform.parent keeps world position, so Part1 stays where the crane left it;
		// Part2 and Part3 are reassigned as well.
		GameObject.Find("Part1").transform.parent = GameObject.Find("StoryBoard").transform;
		GameObject.Find("Part2").transform.parent = GameObject.Find("StoryBoard").transform;
		GameObject.Find("Part3").transform.parent = GameObject.Find("StoryBoard").transform;

		// Destroy in part1B took effect seconds earlier, so re-adding ArrowEffect here does not
		// stack a second copy on any piece.
		GameObject.Find("Part1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Part2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Part3").GetComponent<tk2dButton>().enabled = true;

		GameObject.Find("Part1").AddComponent<ArrowEffect>();
		GameObject.Find("Part2").AddComponent<ArrowEffect>();
		GameObject.Find("Part3").AddComponent<ArrowEffect>();

	}

	// Part 2-------------------------------------------------
	void part2B(){
		// These are the same lock, sound and particle steps as part1B; only the pickup target and
		// the part2Child then thirdAl chain differ.
		Destroy(GameObject.Find("Part1").GetComponent<ArrowEffect>());
		iTween.Stop(GameObject.Find("Part1"));
		GameObject.Find("Part1").transform.localScale = new Vector3(1,1,1);

		Destroy(GameObject.Find("Part2").GetComponent<ArrowEffect>());
		iTween.Stop(GameObject.Find("Part2"));
		GameObject.Find("Part2").transform.localScale = new Vector3(1,1,1);


		Destroy(GameObject.Find("Part3").GetComponent<ArrowEffect>());
		iTween.Stop(GameObject.Find("Part3"));
		GameObject.Find("Part3").transform.localScale = new Vector3(1,1,1);

		GameObject.Find("Part1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Part2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Part3").GetComponent<tk2dButton>().enabled = false;

		GameObject.Find("Task"+(Random.Range(1,3))).GetComponent<AudioSource>().Play();
		GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();

		// The pickup point for the second piece is x 0, y 0.33.
		iTween.MoveTo(GameObject.Find("Crane"), iTween.Hash("x", 0f, "y", 0.33f, "time", 3f, "delay" ,0f, "easetype", iTween.EaseType.linear ,"oncomplete", "part2Child", "oncompletetarget", gameObject));
		for(int i =1 ; i<=8 ; i++){
			GameObject.Find("Tyre"+i).transform.Rotate(new Vector3(0,0,0));
			iTween.RotateTo(GameObject.Find("Tyre"+i), iTween.Hash("z", -1080f, "loopType", iTween.LoopType.loop, "speed", 800f, "easeType", iTween.EaseType.linear ));
		}
	}

	void part2Child(){
		for(int i =1 ; i<=8 ; i++){
			GameObject.Find("Tyre"+i).transform.Rotate(new Vector3(0,0,0));
			iTween.RotateTo(GameObject.Find("Tyre"+i), iTween.Hash("z", 1080f, "loopType", iTween.LoopType.loop, "speed", 800f, "easeType", iTween.EaseType.linear ));
		}

		// Part2 is carried to x -11.83 in the same way Part1 was.
		GameObject.Find("Part2").transform.parent = GameObject.Find("Crane").transform;
		GameObject.Find("Part2").GetComponent<tk2dSprite>().SortingOrder = 8;
		iTween.MoveTo(GameObject.Find("Crane"), iTween.Hash("x", -11.83f, "y", 0.33f, "time", 3f, "delay" ,0f, "easetype", iTween.EaseType.linear ,"oncomplete", "thirdAl", "oncompletetarget", gameObject));
	}
	void thirdAl(){
		Debug.Log("222");
		// storyB2 is set only after both legs of this trip.
		GameManager.Instance.storyB2 = true;
		for(int i =1 ; i<=8 ; i++){
			iTween.Stop(GameObject.Find("Tyre"+i));
		}
		GameObject.Find("Part1").transform.parent = GameObject.Find("StoryBoard").transform;
		GameObject.Find("Part2").transform.parent = GameObject.Find("StoryBoard").transform;
		GameObject.Find("Part3").transform.parent = GameObject.Find("StoryBoard").transform;

		GameObject.Find("Part1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Part2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Part3").GetComponent<tk2dButton>().enabled = true;

		GameObject.Find("Part1").AddComponent<ArrowEffect>();
		GameObject.Find("Part2").AddComponent<ArrowEffect>();
		GameObject.Find("Part3").AddComponent<ArrowEffect>();
	}

	// Part 3-------------------------------------------------
	void part3B(){
		// The third step uses the pickup point (-7.08, 0.1873098), the only one with a different
		// y, and chains part3Child then final.
		Destroy(GameObject.Find("Part1").GetComponent<ArrowEffect>());
		iTween.Stop(GameObject.Find("Part1"));
		GameObject.Find("Part1").transform.localScale = new Vector3(1,1,1);

		Destroy(GameObject.Find("Part2").GetComponent<ArrowEffect>());
		iTween.Stop(GameObject.Find("Part2"));
		GameObject.Find("Part2").transform.localScale = new Vector3(1,1,1);


		Destroy(GameObject.Find("Part3").GetComponent<ArrowEffect>());
		iTween.Stop(GameObject.Find("Part3"));
		GameObject.Find("Part3").transform.localScale = new Vector3(1,1,1);

		GameObject.Find("Part1").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Part2").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("Part3").GetComponent<tk2dButton>().enabled = false;

		GameObject.Find("Task"+(Random.Range(1,3))).GetComponent<AudioSource>().Play();
		GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();




		iTween.MoveTo(GameObject.Find("Crane"), iTween.Hash("x", -7.08f, "y", 0.1873098f, "time", 3f, "delay" ,0f, "easetype", iTween.EaseType.linear ,"oncomplete", "part3Child", "oncompletetarget", gameObject));
		for(int i =1 ; i<=8 ; i++){
			GameObject.Find("Tyre"+i).transform.Rotate(new Vector3(0,0,0));
			iTween.RotateTo(GameObject.Find("Tyre"+i), iTween.Hash("z", -1080f, "loopType", iTween.LoopType.loop, "speed", 800f, "easeType", iTween.EaseType.linear ));
		}
	}

	void part3Child(){
		for(int i =1 ; i<=8 ; i++){
			GameObject.Find("Tyre"+i).transform.Rotate(new Vector3(0,0,0));
			iTween.RotateTo(GameObject.Find("Tyre"+i), iTween.Hash("z", 1080f, "loopType", iTween.LoopType.loop, "speed", 800f, "easeType", iTween.EaseType.linear ));
		}

		// Part3 rides the crane to x -11.83, like the others.
		GameObject.Find("Part3").transform.parent = GameObject.Find("Crane").transform;
		GameObject.Find("Part3").GetComponent<tk2dSprite>().SortingOrder = 8;
		iTween.MoveTo(GameObject.Find("Crane"), iTween.Hash("x", -11.83f, "y", 0.33f, "time", 3f, "delay" ,0f, "easetype", iTween.EaseType.linear ,"oncomplete", "final", "oncompletetarget", gameObject));

	}
	void final(){
		Debug.Log("333");
		// Steps can finish in any order; whichever flag completes the set lets Update fire on its
		// next frame.
		GameManager.Instance.storyB3 = true;
		for(int i =1 ; i<=8 ; i++){
			iTween.Stop(GameObject.Find("Tyre"+i));
		}
		GameObject.Find("Part1").transform.parent = GameObject.Find("StoryBoard").transform;
		GameObject.Find("Part2").transform.parent = GameObject.Find("StoryBoard").transform;
		GameObject.Find("Part3").transform.parent = GameObject.Find("StoryBoard").transform;

		// The pieces unlock again even after this step, and running a step again only sets an
		// already true flag.
		GameObject.Find("Part1").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Part2").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("Part3").GetComponent<tk2dButton>().enabled = true;

		GameObject.Find("Part1").AddComponent<ArrowEffect>();
		GameObject.Find("Part2").AddComponent<ArrowEffect>();
		GameObject.Find("Part3").AddComponent<ArrowEffect>();

		Debug.Log("Yes");
	}


	void nextScene(){
		TsAdsManager.ShowAdmobInterstitial ();
		// The index follows the scene order in the build settings, so reordering scenes there
		// changes where this leads.
		SceneManager.LoadScene(1);
	}

	void Update () {
		// Polls every frame, with storyBAll as a latch, so the sounds and the NextBtn slide happen
		// once, on the first frame all three step flags are true.
		if(!GameManager.Instance.storyBAll && GameManager.Instance.storyB1 && GameManager.Instance.storyB2 && GameManager.Instance.storyB3){
			// Each Random.Range(1,3) call picks a suffix of 1 or 2 on its own, so BackTask2 can
			// play together with FrontTask1.
			GameObject.Find("BackTask"+(Random.Range(1,3))).GetComponent<AudioSource>().Play();
			GameObject.Find("FrontTask"+(Random.Range(1,3))).GetComponent<AudioSource>().Play();
			// NextBtn slides to (4.01, 0) over one second with an elastic overshoot.
			iTween.MoveTo(GameObject.Find("NextBtn"), iTween.Hash("x", 4.01f, "y", 0f, "time", 1f, "easetype", iTween.EaseType.easeOutElastic));


			GameManager.Instance.storyBAll = true;
		}
	}
}
