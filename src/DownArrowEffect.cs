using UnityEngine;

/// <summary>
/// Bobs the arrow 0.2 down, towards what it points at, and back forever. Whoever removes it must
/// stop iTween.
/// </summary>
public class DownArrowEffect : MonoBehaviour {

	void Start () {
		iTween.MoveTo(this.gameObject, iTween.Hash("y", this.transform.position.y - 0.2f, "loopType", iTween.LoopType.pingPong, "time", 0.4f, "easeType", iTween.EaseType.linear ));
	}

	void Update () {
		
	}
}
