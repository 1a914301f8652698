/*
 * Reads the control mode once at start: mode 1 (tilt) hides the left and right buttons, mode 2
 * (touch) shows them, and each mode moves the accelerate and brake buttons to its own positions.
 */
using UnityEngine;
public class Buttons_Controller : MonoBehaviour {
	public Transform acc_btn,brake_btn,fire_btn;
	public GameObject left_btn,right_btn;
	public float Widht,Height;
	void Start () {
		Widht = Screen.width;
		Height = Screen.height;
		// Any mode other than 1 or 2 leaves the buttons as the scene set them.
		if (Constants.GetControlMode () == 1) {
			tilt_settings ();
		} else if (Constants.GetControlMode () == 2) {
			touch_settings ();
		}

	}

	public void tilt_settings(){
		acc_btn.position = new Vector3 (0.81f, 0.2f, 0f);
		brake_btn.position = new Vector3 (0.15f, 0.16f, 0f);
		left_btn.SetActive (false);
		right_btn.SetActive (false);
	}
	public void touch_settings(){
		acc_btn.position = new Vector3 (0.89f, 0.2f, 0f);
		brake_btn.position = new Vector3 (0.7f, 0.19f, 0f);
		left_btn.SetActive (true);
		right_btn.SetActive (true);
	}

}
