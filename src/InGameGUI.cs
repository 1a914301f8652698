/*
 * Declares one static counter, read as InGameGUI.car_destroyed and shared without any instance.
 */
using UnityEngine;
public class InGameGUI : MonoBehaviour {
	public static int car_destroyed;
}
