/*
 * Pulses the object by ping-ponging its x scale toward 0.98, forever.
 */
using UnityEngine;

public class ArrowEffect : MonoBehaviour {

	void Start () {
		iTween.ScaleTo(this.gameObject, iTween.Hash("x",0.98 , "loopType", iTween.LoopType.pingPong, "speed", 0.1f, "easeType", iTween.EaseType.linear ));
	}

	void Update () {
		
	}
}
