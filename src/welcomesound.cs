/*
 * Adds a component named CameraScript to the main camera, allows only landscape auto-rotation,
 * places this object by screen aspect ratio, then loads level "1" after three seconds.
 */
using UnityEngine;
using System.Collections;

public class welcomesound : MonoBehaviour {
	
	void Awake(){
		Camera.main.gameObject.AddComponent("CameraScript");
	}
	// Use this for initialization
	void Start () {
		Screen.orientation = ScreenOrientation.AutoRotation;
		Screen.autorotateToLandscapeLeft= true;
		Screen.autorotateToLandscapeRight= true;
		Screen.autorotateToPortrait= false;
		Screen.autorotateToPortraitUpsideDown= false;

		// The y position scales with the height-to-width ratio, so an 800x480 screen gives y = 400
		// * 480 / 800 = 240.
		transform.position = new Vector3 (400f, 400f * Screen.height/Screen.width,0f);
		StartCoroutine (WaitAndLoadLevel (3));
	}
	IEnumerator WaitAndLoadLevel(float waitTime){
		yield return new WaitForSeconds(waitTime);
        Application.LoadLevel("1");
    }
	// Update is called once per frame
	void Update () {
	}
}
