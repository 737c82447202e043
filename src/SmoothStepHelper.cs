/*
 * Tracks progress through a timed span: creation records Time.time, GetPercentage divides the time
 * since then by the duration and clamps it to 0–1, and IsDone turns true once the full duration
 * has passed.
 */
using System;
using UnityEngine;

public class SmoothStepHelper
{
	private float startTime;

	private float duration;

	public static SmoothStepHelper CreateWithDuration(float duration)
	{
		return new SmoothStepHelper { startTime = Time.time, duration = duration };
	}

	public float GetPercentage()
	{
		return Math.Clamp((Time.time - this.startTime) / this.duration, 0f, 1f);
	}

	public bool IsDone()
	{
		return this.GetPercentage() >= 1f;
	}
}
