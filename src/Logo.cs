using UnityEngine;
using System.Collections;

/// <summary>
/// The logo on the first visit to the menu. It stays hidden unless StartLogo shows it.
/// </summary>
public class Logo : MonoBehaviour {

	void Awake () {
		this.gameObject.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
	}

	public void StartLogo () {
		StartCoroutine(showLogo());
	}

	/// <summary>
	/// Shows the logo for two seconds, hides it, then brings the menu in as MainMenu.Start does on
	/// a later visit.
	/// </summary>
	IEnumerator showLogo(){
		this.gameObject.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
		yield return new WaitForSeconds(2f);
		this.gameObject.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		GameObject.Find ("MainMenu").transform.position = new Vector2 (0f, 0f);
		GameObject.Find ("MainMenu").GetComponent<MainMenu> ().StartMenuObjects ();
	}
}
