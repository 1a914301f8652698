/*
 * Reads the control mode stored under ControlMode, which is 0 if it was never set.
 */
using UnityEngine;
public class Constants {
	public static int GetControlMode () {
		return PlayerPrefs.GetInt ("ControlMode");
	}
}
