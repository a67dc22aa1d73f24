/*
 * Starts a level: spawns the chosen vehicle at the current level's start point, sets the level's
 * time limit, shows the level, aims the camera at the car, then starts music, preloads an ad and
 * logs the start.
 */
using UnityEngine;
using EVP;

public class GameStartManager : MonoBehaviour
{
	public RCC_Camera rcc_Camera;
	public LevelsContainer levelsContainer;
	private Transform vehicleStartingPosition;
	public static GameObject PlayerVehicle;
	private VehicleCameraController playerCamera;
	public GameObject hud;
	public GameObject[] vehicles = new GameObject[5];
	void Awake()
	{
		GameManager.Instance.GSM = this;
	}

	void Start ()
	{
		PlayerVehicle = null;
		// Resolved here because initGame spawns the vehicle at this transform.
		vehicleStartingPosition = levelsContainer.levels [UserData.currentLevel].VehicleStartPosition;
		initGame ();
	}

	public void initGame()
	{
		// UserData.currentVehicle must index a slot of vehicles, five by default.
		PlayerVehicle  = (GameObject)Instantiate (vehicles [UserData.currentVehicle], vehicleStartingPosition.position, vehicleStartingPosition.rotation);

		UserData.remainingTimeForLevel = GameConstants.timeForLevels [UserData.currentEpisode, UserData.currentLevel];
		levelsContainer.levels [UserData.currentLevel].gameObject.SetActive (true);
		GameManager.Instance.isGamePlay = true;
		rcc_Camera.playerCar = PlayerVehicle.transform;
		UserData.countForRate++;

		SoundManager.Instance.PlayGameBackgroundSound();

		AdsManager.Instance.LoadFullScreenAd ();
		
		GoogleAnalytics.Client.SendEventHit("LevelStart","Episode"+UserData.currentEpisode,"Level"+UserData.currentLevel,-1,false);
	}
	
	void Update()
	{

	}
}
