/*
 * Makes the object's tk2dSprite flicker, switching between fully transparent and fully opaque,
 * with each phase lasting a random 0 to 1 seconds.
 */
using UnityEngine;
using System.Collections;



public class BlinkEffect : MonoBehaviour {
	private float time;

	void Start () {
		StartCoroutine(blinkEffect());
	}

	void Update () {
		
	}


	IEnumerator blinkEffect(){
		this.gameObject.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 0);
		time = Random.Range(0f , 1f);
		yield return new WaitForSeconds(time);
		this.gameObject.GetComponent<tk2dSprite>().color = new Color(1, 1, 1, 1);
		time = Random.Range(0f , 1f);
		yield return new WaitForSeconds(time);
		StartCoroutine(blinkEffect());
	}

}
