using UnityEngine;
using System.Collections;
using System.Text;

public class CrossPromoteManager : MonoBehaviour {

	// Use this for initialization
	IEnumerator Start () {
		// Start download of promo image
		WWW www = new WWW("http://promo.example/index.php");
		// Waits here until the request finishes before the error check.
		yield return www;
		Debug.Log (Encoding.ASCII.GetString (www.bytes));
		// assign texture
		if (string.IsNullOrEmpty(www.error))
		{
			// The renderer and collider are switched on only after a download without error.
			Renderer renderer = GetComponent<Renderer>();
			renderer.enabled = true;
			gameObject.GetComponent<BoxCollider>().enabled = true;
			renderer.material.mainTexture = www.texture;
		}

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
	{
		Application.OpenURL ("http://promo.example/?pkg=com.example.citytaxi");
	}
}
