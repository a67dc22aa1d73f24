/*
 * Assembles a small scene by hand and drives its components with SendMessage in the order the
 * engine would: Awake then Start on the game object, then Start and OnMouseDown on the promo
 * object. The first three arguments choose episode, level and vehicle through UserData's static
 * fields. Every later argument names a message sent to the rate popup.
 */
using UnityEngine;

public static class Program
{
	public static void Main (string[] args)
	{
		// Attaches the AudioSource that PlayGameBackgroundSound looks up. This first Instance
		// access also creates the singleton's object.
		SoundManager.Instance.gameObject.AddComponent<AudioSource> ();
		var game = new GameObject ("Game");
		var start = game.AddComponent<GameStartManager> ();
		start.rcc_Camera = game.AddComponent<RCC_Camera> ();
		start.levelsContainer = game.AddComponent<LevelsContainer> ();
		start.levelsContainer.levels = new Level[3];
		for (int i = 0; i < 3; i++) {
			var level = new GameObject ("Level" + i);
			level.SetActive (false);
			level.transform.position.x = 100 * i;
			start.levelsContainer.levels [i] = level.AddComponent<Level> ();
			start.levelsContainer.levels [i].VehicleStartPosition = level.transform;
		}
		for (int i = 0; i < 5; i++)
			start.vehicles [i] = new GameObject ("Vehicle" + i);
		// Fewer than three arguments, or text that is not an integer, throws here.
		UserData.currentEpisode = int.Parse (args [0]);
		UserData.currentLevel = int.Parse (args [1]);
		UserData.currentVehicle = int.Parse (args [2]);
		game.SendMessage ("Awake");
		game.SendMessage ("Start");
		Debug.Log (UserData.remainingTimeForLevel + " s to play");

		var promo = new GameObject ("Promo");
		promo.AddComponent<Renderer> ().enabled = false;
		promo.AddComponent<BoxCollider> ().enabled = false;
		promo.AddComponent<CrossPromoteManager> ();
		promo.SendMessage ("Start");
		Debug.Log ("Promo shown " + promo.GetComponent<Renderer> ().enabled);
		promo.SendMessage ("OnMouseDown");

		var rate = new GameObject ("Rate");
		rate.SetActive (false);
		var popup = rate.AddComponent<RateMessage> ();
		popup.step1 = new GameObject ("Step1");
		popup.step2 = new GameObject ("Step2");
		for (int i = 3; i < args.Length; i++) {
			rate.SetActive (true);
			rate.SendMessage (args [i]);
		}
	}
}
