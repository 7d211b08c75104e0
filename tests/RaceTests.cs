/*
 * Drives a two-lap track of three checkpoints by calling each checkpoint's trigger directly, then
 * checks what the listener hears and the manager's counters. xUnit builds a new instance for each
 * test, so each test gets a fresh track, car and listener.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class RaceTests {
	private class Listener : CheckPointListener {
		public List<string> heard = new List<string>();
		public override void lapComplete(int lapNumber) { heard.Add("lap " + lapNumber); }
		public override void lastCheckPoint(int completeLaps) { heard.Add("last " + completeLaps); }
	}

	private readonly GameObject car = new GameObject("Car");
	private readonly Listener listener = new GameObject("Listener").AddComponent<Listener>();
	private readonly CheckPointManager track = new GameObject("Track").AddComponent<CheckPointManager>();

	public RaceTests()
	{
		track.lapAmount = 2;
		track.checkPoints = new GameObject[3];
		for (int i = 0; i < track.checkPoints.Length; i++)
		{
			track.checkPoints[i] = new GameObject("CheckPoint" + i);
			track.checkPoints[i].AddComponent<CheckPointScript>();
		}
		// Awake is called by hand, and before the car and listener are set.
		track.Awake();
		track.setTriggerer(car);
		track.setListener(listener);
	}

	private void drive(Collider collider, params int[] checkPoints)
	{
		foreach (int i in checkPoints)
			track.checkPoints[i].GetComponent<CheckPointScript>().OnTriggerEnter(collider);
	}

	[Fact]
	public void checkPointsDrivenInOrderCountLapsToTheLast()
	{
		// The first pass 0, 1, 2 gives "lap 1". Ending the second pass at the final checkpoint
		// gives "last 2" in place of a second lap call, and currentLap ends at 2.
		drive(car.AddComponent<Collider>(), 0, 1, 2, 0, 1, 2);
		Assert.Equal(new[] { "lap 1", "last 2" }, listener.heard);
		Assert.Equal(2, track.currentLap);
	}

	[Fact]
	public void checkPointOutOfOrderOrEnteredByAnotherColliderCountsNothing()
	{
		Collider carCollider = car.AddComponent<Collider>();
		// Checkpoint 1 before 0, and checkpoint 0 entered by a collider other than the car, should
		// both leave the next index at 0; a full pass afterwards still counts only one lap.
		drive(carCollider, 1);
		drive(new GameObject("Other").AddComponent<Collider>(), 0);
		Assert.Equal(0, track.nextCheckPointIndex);
		drive(carCollider, 0, 1, 2);
		Assert.Equal(new[] { "lap 1" }, listener.heard);
	}
}
