using UnityEngine;

public class playerBehaviour : MonoBehaviour {
	private float lastUpdate;
	private Vector3 targetPos;
	/// <summary>
	/// Flapping frames are 1 and 2, giving offsets 1/3 and 2/3. Frame 0 (offset 0) is the resting
	/// frame.
	/// </summary>
	private float currFrame = 1f;
	private float maxFrame = 3f;
	// Use this for initialization
	void Start () {
		lastUpdate = Time.time;
		targetPos = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		//sees if player is currently in the air
		if (Vector3.Distance (transform.position, targetPos) > 3f) {
				//if rise or decent is to long, player animates flapping wings
				if (Time.time - lastUpdate > 0.2f) {
						//modification to the x offset of the texture creates the flap illusion
						renderer.material.mainTextureOffset = new Vector2 (currFrame / maxFrame, 0f);
						currFrame++;
						
						// Wraps before reaching 3, so the offset never goes past 2/3.
						if (currFrame == maxFrame) {
								currFrame = 1f;
						}
						//resets the time value
						lastUpdate = Time.time;
				}
				//lerps the targetPos with the player position over time
				transform.position = Vector3.Lerp (transform.position, targetPos, Time.deltaTime);
		} else {
				// Within 3 units of the target the player counts as arrived, and the resting frame
				// shows.
				renderer.material.mainTextureOffset = new Vector2 (0f, 0f);
		}
	}
	//called from clickhandler, lets the player move
	public void moveTo(Vector3 target){
		print ("player moving to: " + target);
		targetPos = target;
	}
}
