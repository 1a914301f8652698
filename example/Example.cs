/*
 * Stores a control mode, creates a Player object and a main camera, then plays 0.1-second frames
 * until a rocket leaves the scene, printing button, rocket and car-kill results.
 */
using UnityEngine;
public static class Example {
	public static Buttons_Controller Load (int controlMode) {
		PlayerPrefs.SetInt ("ControlMode", controlMode);
		new GameObject { tag = "Player" };
		Camera.main = new Camera ();
		return new Buttons_Controller { acc_btn = new Transform (), brake_btn = new Transform (), left_btn = new GameObject (), right_btn = new GameObject () };
	}
	public static void Main (string[] args) {
		Buttons_Controller buttons = Load (int.Parse (args [0]));
		Collider car = new Collider { tag = "AI_car" };
		car.transform.position = new Vector3 (0f, 0f, float.Parse (args [1]));
		rocket shot = new rocket ();
		while (GameObject.scene.Contains (shot)) {
			GameObject.Frame (0.1f);
			// There is no physics in the stub, so the trigger is sent by hand once the rocket
			// reaches the car's z.
			if (shot.transform.position.z >= car.transform.position.z)
				shot.SendMessage ("OnTriggerEnter", car);
		}
		System.Console.WriteLine ($"accelerate {buttons.acc_btn.position.x}, steering {buttons.left_btn.activeSelf}, rocket ended at {shot.transform.position.z}, cars destroyed {InGameGUI.car_destroyed}");
	}
}
