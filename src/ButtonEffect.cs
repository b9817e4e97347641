/*
 * Tilts the object 5 degrees, then swings its z rotation to -5 and back, endlessly.
 */
using UnityEngine;

public class ButtonEffect : MonoBehaviour {

	void Start () {
		this.gameObject.transform.Rotate(new Vector3(0,0,5));
		iTween.RotateTo(this.gameObject, iTween.Hash("z", -5f, "loopType", iTween.LoopType.pingPong, "speed", 45f, "easeType", iTween.EaseType.linear ));
	}

	void Update () {
		
	}
}
