/*
 * Counts a loading label up from 05 to 100 in steps of five, one step every quarter second. Twenty
 * steps put the label at 100 five seconds after Start.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class LoadingTextScript : MonoBehaviour {

	public Text Numbers;
	void Start () {
		StartCoroutine(wait());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator wait()
	{
		// WaitForSeconds counts scaled time, so while Time.timeScale is 0 the count stops until
		// the scale is raised again.
		yield return new WaitForSeconds(0.25f);
		Numbers.text="05";
		yield return new WaitForSeconds(0.25f);
		Numbers.text="10";
		yield return new WaitForSeconds(0.25f);
		Numbers.text="15";
		yield return new WaitForSeconds(0.25f);
		Numbers.text="20";
		yield return new WaitForSeconds(0.25f);
		Numbers.text="25";
		yield return new WaitForSeconds(0.25f);
		Numbers.text="30";
		yield return new WaitForSeconds(0.25f);
		Numbers.text="35";
		yield return new WaitForSeconds(0.25f);
		Numbers.text="40";
		yield return new WaitForSeconds(0.25f);
		Numbers.text="45";
		yield return new WaitForSeconds(0.25f);
		Numbers.text="50";
		yield return new WaitForSeconds(0.25f);
		Numbers.text="55";
		yield return new WaitForSeconds(0.25f);
		Numbers.text="60";
		yield return new WaitForSeconds(0.25f);
		Numbers.text="65";
		yield return new WaitForSeconds(0.25f);
		Numbers.text="70";
		yield return new WaitForSeconds(0.25f);
		Numbers.text="75";
		yield return new WaitForSeconds(0.25f);
		Numbers.text="80";
		yield return new WaitForSeconds(0.25f);
		Numbers.text="85";
		yield return new WaitForSeconds(0.25f);
		Numbers.text="90";
		yield return new WaitForSeconds(0.25f);
		Numbers.text="95";
		yield return new WaitForSeconds(0.25f);
		// The coroutine ends here, and the label keeps showing 100.
		Numbers.text="100";

		}

}
