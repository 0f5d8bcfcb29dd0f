using UnityEngine;

public class test : MonoBehaviour {

	// Use this for initialization

	void Start () {
	}
	void OnMouseDown(){
        SpriteRenderer spriteRenderer = gameObject.GetComponent<SpriteRenderer>();
		
		// Halves each colour channel to grey while keeping full opacity.
		spriteRenderer.color = new Color(0.5f, 0.5f, 0.5f, 1.0F);
	}

	// Update is called once per frame
	void Update () {
	}
}
