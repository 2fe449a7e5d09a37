// The start: plays the engine's part.
using UnityEngine;

public class Scene {
	public static void Main(string[] args) {
		GameObject player = new GameObject();
		player.AddComponent<playerBehaviour>();
		player.AddComponent<clickHandler>();
		// Start reaches both components once, before the first Update.
		player.SendMessage("Start");
		foreach (string click in args) {
			string[] pixel = click.Split(',');
			Input.mousePosition = new Vector3(float.Parse(pixel[0]), float.Parse(pixel[1]), 0f);
			// Each click gets 90 frames of 1/30 s (three seconds of game time), with the button
			// down only on frame 0.
			for (int frame = 0; frame < 90; frame++) {
				Input.leftButtonDown = frame == 0;
				player.SendMessage("Update");
				Time.time += Time.deltaTime;
				// Frames 5, 11, … 89 print, so each click yields 15 lines.
				if (frame % 6 == 5) {
					MonoBehaviour.print(player.transform.position + " " + player.renderer.material.mainTextureOffset);
				}
			}
		}
	}
}
