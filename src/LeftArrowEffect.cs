using UnityEngine;

/// <summary>
/// Bobs the arrow 0.2 to the left, towards what it points at, and back forever. Whoever removes it
/// must stop iTween.
/// </summary>
public class LeftArrowEffect : MonoBehaviour {

	void Start () {
		iTween.MoveTo(this.gameObject, iTween.Hash("x", this.transform.position.x - 0.2f, "loopType", iTween.LoopType.pingPong, "time", 0.4f, "easeType", iTween.EaseType.linear ));
	}

	void Update () {
		
	}
}
