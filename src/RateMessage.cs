/*
 * Drives a two-step rating popup: enabling it shows step1, YES switches to step2, and NO, RateUs
 * or Later hide it, each sending an analytics event; NO and RateUs also set UserData.isRated and
 * save.
 */
using UnityEngine;
using UnityEngine.UI;

public class RateMessage : MonoBehaviour {

	public GameObject step1;
	public GameObject step2;
	// Use this for initialization
	void Start () {
		
	}

	/// <summary>
	/// Runs on every activation, so a reopened popup restarts at step1 with step2 hidden.
	/// </summary>
	void OnEnable()
	{
		GoogleAnalytics.Client.SendScreenHit ("RATE US");
		step1.SetActive (true);
		step2.SetActive (false);
	}

	// Update is called once per frame
	void Update () {
	
	}

	public void YES()
	{
		GoogleAnalytics.Client.SendEventHit ("Popup", "RateUs", "YES", -1, false);
		step1.SetActive (false);
		step2.SetActive (true);
	}

	public void NO()
	{
		GoogleAnalytics.Client.SendEventHit ("Popup", "RateUs", "NO", -1, false);
		UserData.isRated = true;
		step1.SetActive (false);
		step2.SetActive (false);
		gameObject.SetActive (false);
		// Saved after isRated is set so that the flag is persisted.
		UserData.Instance.SaveData ();
	}

	public void RateUs()
	{
		GoogleAnalytics.Client.SendEventHit ("Popup", "RateUs", "RateNow", -1, false);
		UserData.isRated = true;
		Application.OpenURL ("market://details?id=com.mimeza.simcitytaxi");
		gameObject.SetActive (false);
		UserData.Instance.SaveData ();
	}

	public void Later()
	{
		GoogleAnalytics.Client.SendEventHit ("Popup", "RateUs", "Later", -1, false);
		gameObject.SetActive (false);
	}
}
