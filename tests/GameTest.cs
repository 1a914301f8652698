/*
 * xUnit tests that step the stub scene with GameObject.Frame to check the button layout for each
 * control mode, the rocket's lifetime and that only AI_car hits count as kills.
 */
using UnityEngine;
using Xunit;
public class GameTest {
	[Theory]
	[InlineData (1, 0.81f, false)]
	[InlineData (2, 0.89f, true)]
	[InlineData (0, 0f, true)]
	public void ButtonsFollowTheControlMode (int mode, float accelerate, bool steering) {
		Buttons_Controller buttons = Example.Load (mode);
		// One frame runs each new object's Start and Update before the buttons are read.
		GameObject.Frame (0.1f);
		Assert.Equal (accelerate, buttons.acc_btn.position.x);
		Assert.Equal (steering, buttons.left_btn.activeSelf);
	}

	[Fact]
	public void RocketEndsAtItsTargetOrAfterItsTime () {
		Example.Load (1);
		rocket near = new rocket ();
		rocket far = new rocket ();
		// near starts at the origin and must reach z 150 within ten frames, while far starts 300
		// back and must outlive those frames.
		far.transform.position = new Vector3 (0f, 0f, -300f);
		for (int i = 0; i < 10; i++)
			GameObject.Frame (0.1f);
		Assert.Equal (150f, near.transform.position.z);
		Assert.DoesNotContain (near, GameObject.scene);
		Assert.Contains (far, GameObject.scene);
		for (int i = 0; i < 10; i++)
			GameObject.Frame (0.1f);
		Assert.True (far.transform.position.z < 150f);
		Assert.DoesNotContain (far, GameObject.scene);
		Assert.False (rocket.rocket_exist);
	}

	[Fact]
	public void RocketDestroysOnlyAnAICar () {
		Example.Load (1);
		rocket shot = new rocket ();
		// The static count may already hold kills from earlier tests, so only its change is
		// checked.
		int destroyed = InGameGUI.car_destroyed;
		shot.SendMessage ("OnTriggerEnter", new Collider ());
		Assert.Equal (destroyed, InGameGUI.car_destroyed);
		Assert.Contains (shot, GameObject.scene);
		shot.SendMessage ("OnTriggerEnter", new Collider { tag = "AI_car" });
		Assert.Equal (destroyed + 1, InGameGUI.car_destroyed);
		Assert.DoesNotContain (shot, GameObject.scene);
	}
}
