/*
 * Checks scene object scripts by calling their engine messages by hand: locked position and
 * rotation axes, a shadow following its parent, a billboard facing the main camera, an object
 * centred between points and aimed at a target, and a scale that wobbles over time.
 */
using System;
using UnityEngine;
using Xunit;

public class SceneObjectTests {
	[Fact]
	public void lockedAxesKeepTheirStartValuesAndOthersMove()
	{
		LockPosition locker = new GameObject("Locked").AddComponent<LockPosition>();
		locker.lockX = true;
		locker.lockYRot = true;
		locker.transform.position = new Vector3(1, 2, 3);
		locker.transform.eulerAngles = new Vector3(10, 20, 30);
		// Start records the values to keep. After everything moves, FixedUpdate puts back only x
		// of the position and y of the rotation: (5, 6, 7) becomes (1, 6, 7) and (40, 50, 60)
		// becomes (40, 20, 60).
		locker.Start();
		locker.transform.position = new Vector3(5, 6, 7);
		locker.transform.eulerAngles = new Vector3(40, 50, 60);
		locker.FixedUpdate();
		Assert.Equal(new Vector3(1, 6, 7), locker.transform.position);
		Assert.Equal(new Vector3(40, 20, 60), locker.transform.eulerAngles);
	}

	[Fact]
	public void shadowFollowsItsParentAtItsOwnHeight()
	{
		ShadowScript shadow = new GameObject("Shadow").AddComponent<ShadowScript>();
		shadow.parentRef = new GameObject("Car");
		shadow.transform.position = new Vector3(0, 0.1f, 0);
		shadow.Start();
		shadow.parentRef.transform.position = new Vector3(7, 5, 9);
		shadow.Update();
		// The shadow keeps the height it had at Start, 0.1, and takes its parent's x and z.
		Assert.Equal(new Vector3(7, 0.1f, 9), shadow.transform.position);
	}

	[Fact]
	public void billboardFacesTheMainCameraWhileVisible()
	{
		Camera camera = new GameObject("Camera").AddComponent<Camera>();
		// The camera lies along +x from the billboard at the origin, so facing it is a yaw of 90
		// degrees.
		camera.transform.position = new Vector3(10, 0, 0);
		ObjectRotatorBillboard billboard = new GameObject("Billboard").AddComponent<ObjectRotatorBillboard>();
		billboard.Awake();
		billboard.Update();
		Assert.Equal(90, billboard.transform.eulerAngles.y, 3);
		billboard.OnBecameInvisible();
		Assert.False(billboard.enabled);
		billboard.OnBecameVisible();
		Assert.True(billboard.enabled);
		// The stub's Camera.main returns the first live camera, so this one is removed before
		// later tests look for one.
		UnityEngine.Object.Destroy(camera.gameObject);
	}

	[Fact]
	public void objectSitsAtTheCentreAndLooksAtItsTargetWithLookUpAsUp()
	{
		ObjectRotatorLookAt rotator = new GameObject("Rotator").AddComponent<ObjectRotatorLookAt>();
		rotator.centerTo = new[] { new GameObject("A").transform, new GameObject("B").transform };
		rotator.centerTo[1].position = new Vector3(4, 2, 0);
		rotator.lookAt = new GameObject("Target").transform;
		rotator.lookAt.position = new Vector3(2, 1, -5);
		rotator.lookUp = new GameObject("Up").transform;
		rotator.lookUp.position = new Vector3(12, 1, 0);
		rotator.Update();
		// The centre of A at the origin and B at (4, 2, 0) is (2, 1, 0), and the target lies
		// straight down -z from it, giving yaw 180 and pitch 0.
		Assert.Equal(new Vector3(2, 1, 0), rotator.transform.position);
		Vector3 angles = rotator.transform.eulerAngles;
		Assert.Equal(0, angles.x, 3);
		Assert.Equal(180, angles.y, 3);
		// With the stub LookAt, an up of (10, 0, 0), which runs from the centre towards lookUp,
		// gives right -10 and up 0, so the roll is atan2(10, 0), or 90 degrees. Passing lookUp's
		// raw position (12, 1, 0) would give about 85 degrees.
		Assert.Equal(90, angles.z, 3);
	}

	[Fact]
	public void scaleSwellsAndShrinksOverTimeWhileVisible()
	{
		ObjectScalerWobble wobble = new GameObject("Wobble").AddComponent<ObjectScalerWobble>();
		wobble.transform.localScale = new Vector3(2, 2, 2);
		wobble.Awake();
		Time.time = (float)Math.PI / 8;
		wobble.Update();
		float swollen = wobble.transform.localScale.x;
		Time.time = (float)Math.PI * 3 / 8;
		wobble.Update();
		// The two times are chosen so the scale is above its starting 2 at the first and below it
		// at the second.
		Assert.True(swollen > 2 && wobble.transform.localScale.x < 2);
		wobble.OnBecameInvisible();
		Assert.False(wobble.enabled);
	}
}
