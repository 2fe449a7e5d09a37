using UnityEngine;

public class clickHandler : MonoBehaviour {
	private playerBehaviour player;
	// Use this for initialization
	void Start () {
		// The playerBehaviour must be on this same GameObject, or the moveTo call below fails.
		player = gameObject.GetComponent<playerBehaviour>();
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown (0)) {
			Vector3 mousePos = Camera.mainCamera.ScreenToWorldPoint(Input.mousePosition);
			// Replaces the depth from the screen conversion with a fixed z of 1.
			mousePos.Set(mousePos.x,mousePos.y,1f);
			// Only clicks below world y -20 move the player.
			if(mousePos.y <-20f){
			player.moveTo(mousePos);
			}
		}// target mouse position in terms of world coordinates
	}
}
