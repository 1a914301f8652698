/*
 * Flies a rocket toward a point fixed at spawn, 150 units ahead of the player on z. It destroys
 * itself on arrival, after 1.5 seconds, or on hitting an AI car, clearing the shared flag each
 * time.
 */
using UnityEngine;
using System.Collections;

public class rocket : MonoBehaviour {

	/// <summary>
	/// Static, so one flag covers all rocket instances.
	/// </summary>
	public static bool rocket_exist;
	Transform player_trans;
	Vector3 target;
	bool time_up;

	void Awake(){
		player_trans = GameObject.FindGameObjectWithTag ("Player").transform;
		// Captured once, so later player movement does not steer the rocket.
		target = new Vector3 (player_trans.position.x, player_trans.position.y, player_trans.position.z + 150f);
	}

	// Use this for initialization
	void Start () {
		rocket_exist = true;

		transform.eulerAngles = new Vector3(90f,0f,0f);

		StartCoroutine ("count_time");
	}
	
	// Update is called once per frame
	void Update () {
		transform.position = Vector3.MoveTowards (transform.position, target, 150f * Time.deltaTime);
		// Exact equality works because MoveTowards returns the target itself once it is within one
		// step.
		if(transform.position == target) {
			rocket_exist = false;
			Destroy (gameObject);
		}

		if (time_up) {
			rocket_exist = false;
			Destroy (gameObject);

		}
	}

	void OnTriggerEnter(Collider other) {
		if (other.CompareTag ("AI_car")) {
			InGameGUI.car_destroyed += 1;
			rocket_exist = false;
			other.gameObject.SendMessage("try_animations", other.gameObject.transform.position);
			Camera.main.SendMessage ("play_explosion_sound");
			Destroy (gameObject);
		}
	}

	IEnumerator count_time(){
		// Backup lifetime in case the target is never reached.
		yield return new WaitForSeconds (1.5f);
		time_up = true;
	}
}
