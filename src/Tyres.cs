/*
 * Drives a tyre-fitting step in which an Arrow hint, camera pans and iTween callbacks move the
 * player from one stage to the next. Half a second after Start, the arrow is placed and TyreBtn
 * unlocks. shop pans tk2dCamera up to y 6.4, and its callback ALLTyre unlocks six pulsing tyre
 * choices. TyreSelect stores the choice in GameManager.tyresS, shows it on both Tyre1S and Tyre2S
 * and pans back, and tyresD then adds Drag and ScaleBtnEffect to them. Update reveals NextBtn once
 * GameManager's tyre1 and tyre2 flags are both true; this class itself only resets them.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;



public class Tyres : MonoBehaviour {

	public void DownArrow(float pX , float pY){
		// The single Arrow is hidden, its tweens are stopped and any Down or Left effect is
		// removed before the move, so effects never stack; the Vector2 position also sets z to 0.
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		iTween.Stop(GameObject.Find("Arrow"));
		if(GameObject.Find("Arrow").GetComponent<DownArrowEffect>() != null){
			Destroy(GameObject.Find("Arrow").GetComponent<DownArrowEffect>());
		}
		if(GameObject.Find("Arrow").GetComponent<LeftArrowEffect>() != null){
			Destroy(GameObject.Find("Arrow").GetComponent<LeftArrowEffect>());
		}

		GameObject.Find("Arrow").transform.position = new Vector2(pX , pY);
		GameObject.Find("Arrow").AddComponent<DownArrowEffect>();

		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
	}

	void Start () {
		// Clearing tyreAll rearms Update's one-shot block, so tyre1 and tyre2 must both become
		// true again before NextBtn shows.
		GameManager.Instance.tyre1 = false;
		GameManager.Instance.tyre2 = false;
		GameManager.Instance.tyreAll = false;
		// Both fitted tyre sprites start invisible until TyreSelect sets their image and alpha.
		GameObject.Find("Tyre1S").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		GameObject.Find("Tyre2S").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);

		GameObject.Find("TyreBtn").GetComponent<tk2dButton>().enabled = false;
		// The six choices stay locked until ALLTyre runs after the camera pan.
		for(int i = 1 ; i<=6 ; i++){
			GameObject.Find("Tyre"+i).GetComponent<tk2dButton>().enabled = false;
		}
		StartCoroutine(tyreAL());
	}

	IEnumerator tyreAL(){
		yield return new WaitForSeconds(0.5f);
		// The arrow is shown at (4.09442, 0.7997954) at the same moment TyreBtn unlocks.
		DownArrow (4.09442f , 0.7997954f);
		GameObject.Find("TyreBtn").GetComponent<tk2dButton>().enabled = true;
	}

	void shop(){
		GameObject.Find("Arrow").GetComponent<tk2dSprite>().color = new Color(1,1,1,0);
		// Disabling TyreBtn before the 2-second pan keeps it from firing again while the camera
		// moves.
		GameObject.Find("TyreBtn").GetComponent<tk2dButton>().enabled = false;

		// The camera moves to (0, 6.4), and on arrival iTween sends ALLTyre to this object.
		iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash("x", 0f, "y", 6.4f, "time", 2f, "easetype", iTween.EaseType.linear ,"oncomplete", "ALLTyre", "oncompletetarget", gameObject));


	}



	void ALLTyre(){
		for(int i = 1 ; i<=6 ; i++){
			// Each of the six choices becomes clickable and pulses through ArrowEffect.
			GameObject.Find("Tyre"+i).GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("Tyre"+i).AddComponent<ArrowEffect>();
		}
	}

	void TyreSelect(int num){
		// num is stored before the range checks, so a value outside 1 to 6 is still recorded while
		// both sprites keep their image; for num 3, Tyre1S and Tyre2S both switch to the Tyre3
		// sprite of their own collection.
		GameManager.Instance.tyresS = num;

		if(num == 1){
			GameObject.Find("Tyre1S").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Tyre1S").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Tyre1"));
			GameObject.Find("Tyre2S").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Tyre2S").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Tyre1"));
		}
		if(num == 2){
			GameObject.Find("Tyre1S").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Tyre1S").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Tyre2"));
			GameObject.Find("Tyre2S").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Tyre2S").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Tyre2"));
		}
		if(num == 3){
			GameObject.Find("Tyre1S").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Tyre1S").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Tyre3"));
			GameObject.Find("Tyre2S").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Tyre2S").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Tyre3"));
		}
		if(num == 4){
			GameObject.Find("Tyre1S").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Tyre1S").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Tyre4"));
			GameObject.Find("Tyre2S").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Tyre2S").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Tyre4"));
		}
		if(num == 5){
			GameObject.Find("Tyre1S").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Tyre1S").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Tyre5"));
			GameObject.Find("Tyre2S").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Tyre2S").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Tyre5"));
		}
		if(num == 6){
			GameObject.Find("Tyre1S").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Tyre1S").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Tyre6"));
			GameObject.Find("Tyre2S").GetComponent<tk2dSprite>().SetSprite(GameObject.Find("Tyre2S").GetComponent<tk2dSprite>().Collection.GetSpriteIdByName("Tyre6"));
		}

		// This undoes ALLTyre; the scale is reset because stopping the pulse leaves x anywhere
		// between 0.98 and 1.
		for(int i = 1 ; i<=6 ; i++){
			GameObject.Find("Tyre"+i).GetComponent<tk2dButton>().enabled = false;
			Destroy(GameObject.Find("Tyre"+i).GetComponent<ArrowEffect>());
			iTween.Stop(GameObject.Find("Tyre"+i));
			GameObject.Find("Tyre"+i).transform.localScale = new Vector3(1,1,1);
		}

		// The fitted tyres become visible before the camera returns to (0, 0), and tyresD runs on
		// arrival.
		GameObject.Find("Tyre1S").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		GameObject.Find("Tyre2S").GetComponent<tk2dSprite>().color = new Color(1,1,1,1);
		iTween.MoveTo(GameObject.Find("tk2dCamera"), iTween.Hash("x", 0f, "y", 0f, "time", 2f, "easetype", iTween.EaseType.linear ,"oncomplete", "tyresD", "oncompletetarget", gameObject));

	}

	void tyresD(){
		// Drag and ScaleBtnEffect are attached only once the camera is back at the origin.
		GameObject.Find("Tyre1S").AddComponent<Drag>();
		GameObject.Find("Tyre2S").AddComponent<Drag>();

		GameObject.Find("Tyre1S").AddComponent<ScaleBtnEffect>();
		GameObject.Find("Tyre2S").AddComponent<ScaleBtnEffect>();

	}

	public void First(){
		// First and Second share one body: a random Task1 or Task2 clip plus the TaskP particles.
		GameObject.Find("Task"+(Random.Range(1,3))).GetComponent<AudioSource>().Play();
		GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
	}
	public void Second(){
		GameObject.Find("Task"+(Random.Range(1,3))).GetComponent<AudioSource>().Play();
		GameObject.Find("TaskP").GetComponent<ParticleSystem>().Play();
	}
		

	void Update () {
		// Latches on tyreAll, so the sounds and the NextBtn slide to (4.07, -1.21) happen once, on
		// the first frame both tyre flags are true.
		if(!GameManager.Instance.tyreAll && GameManager.Instance.tyre1 && GameManager.Instance.tyre2){
			GameObject.Find("BackTask"+(Random.Range(1,3))).GetComponent<AudioSource>().Play();
			GameObject.Find("FrontTask"+(Random.Range(1,3))).GetComponent<AudioSource>().Play();
			iTween.MoveTo(GameObject.Find("NextBtn"), iTween.Hash("x", 4.07f, "y", -1.21f, "time", 1f, "easetype", iTween.EaseType.easeOutElastic));
			GameManager.Instance.tyreAll = true;
		}
	}

	void nextScene(){
		TsAdsManager.ShowUnityAd ();
		// Build index 5 follows the build settings order, and loading starts right after
		// ShowUnityAd is called.
		SceneManager.LoadScene(5);
	}

	public void up(){
		// Random.Range(1,3) yields 1 or 2, so this plays DragDown1 or DragDown2.
		GameObject.Find("DragDown"+(Random.Range(1,3))).GetComponent<AudioSource>().Play();
	}
	public void Down(){
		// The counterpart of up, picking DragUp1 or DragUp2.
		GameObject.Find("DragUp"+(Random.Range(1,3))).GetComponent<AudioSource>().Play();
	}
}
