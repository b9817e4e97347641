using UnityEngine;

/// <summary>
/// Pulses the scale toward 1.1 and back forever. Whoever removes it must stop iTween and reset the
/// scale.
/// </summary>
public class ScaleBtnEffect : MonoBehaviour {

	void Start () {
		iTween.ScaleTo(this.gameObject, iTween.Hash("x", 1.1f, "y", 1.1f, "loopType", iTween.LoopType.pingPong, "time", 0.5f, "easeType", iTween.EaseType.linear ));
	}

	void Update () {
		
	}
}
