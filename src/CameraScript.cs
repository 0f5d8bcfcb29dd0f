using UnityEngine;

public class CameraScript : MonoBehaviour {

	// Fits the main camera to the view that welcomesound centres its object in.
	void Start () {
		float size = 400f * Screen.height / Screen.width;
		Camera.main.orthographic = true;
		Camera.main.orthographicSize = size;
		Camera.main.transform.position = new Vector3 (400f, size, -10f);
	}
}
