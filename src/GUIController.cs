/*
 * Logs the transform passed at initialization, and on every GUI pass draws a fixed orange,
 * centered, 24-point text label near the top of the screen.
 */
using System.Collections;
using UnityEngine;

public class GUIController : ControllerBase {

	public GUIController(){

	}

	public override void initController (ArrayList arrme, Transform pTF, float dis, object[] param)
	{
		Debug.Log ("========="+"pTF======="+pTF);
	}

	void Start () {
		
	}

	void OnGUI(){
		// The style is rebuilt on each OnGUI call, which can run several times a frame.
		GUIStyle style = new GUIStyle();
		style.fontSize = 24;
		style.normal.background = null;
		style.normal.textColor = new Color (1.0f,0.5f,0.0f);
		style.alignment = TextAnchor.MiddleCenter;
		GUI.Label(new Rect(300,25,100,30),"中国",style);
	}
	void Update () {
	}
}
