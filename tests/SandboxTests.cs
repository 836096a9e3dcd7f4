/*
 * Tests for the sandbox scene: a camera that turns toward a moving target, a Play button drawn at
 * the pointer, and a cube whose rotation is eased and tilted by the axes.
 */
using UnityEngine;
using Xunit;

public class SandboxTests : Game
{
	public SandboxTests() : base("sandbox") { }

	static float Yaw => One("camera").transform.eulerAngles.y;

	/// <summary>The yaw that looks from the camera straight at the target.</summary>
	static float Bearing
	{
		get
		{
			var d = One("target").transform.position - One("camera").transform.position;
			// Atan2(x, z) measures the angle from +z toward +x in degrees, so d (1, 0, 1) gives
			// 45.
			return (float)(System.Math.Atan2(d.x, d.z) * 180 / System.Math.PI);
		}
	}

	[Fact]
	public void CameraTurnsSmoothlyTowardItsMovingTarget()
	{
		Frames(1);
		// With smoothing on, the first frame covers a tenth of the bearing, and after 120 frames
		// the yaw is within a degree short of it.
		Assert.Equal(Bearing / 10, Yaw, 1);
		Frames(120);
		Assert.InRange(Yaw, Bearing - 1, Bearing);
		float before = Yaw;
		Frames(30);
		Assert.True(Yaw > before, "follows the target as it moves");
	}

	[Fact]
	public void CameraTurnsAtOnceWithSmoothOff()
	{
		One("camera").GetComponent<SmoothLookAt>().smooth = false;
		Frames(1);
		Assert.Equal(Bearing, Yaw, 2);
	}

	[Fact]
	public void PlayButtonFollowsThePointerWhoseSpotIsPrinted()
	{
		Player.Mouse(100, 200);
		Frames(1);
		// The printed y is 440, which is 640 minus the pointer's 200.
		Assert.Contains("print (100.0, 440.0, 0.0)", Player.Log);
		Assert.Equal(new[] { "button 100 200 50 25 Play" }, Player.Drawn);
	}

	[Fact]
	public void RotationIsEasedTowardItsOwnHeadingWhichIsPrintedAndTiltedByTheAxes()
	{
		Frames(30);
		Assert.Contains("print (0.0, 0.3, 0.0, 1.0)", Player.Log);
		Assert.Equal(30, One("cube").transform.eulerAngles.y, 3);
		Player.Axis("Horizontal", 1);
		Frames(240);
		// Holding the axis for 240 frames tilts z to 30 while the heading stays at 30.
		Assert.Equal(30, One("cube").transform.eulerAngles.z, 0);
		Assert.Equal(30, One("cube").transform.eulerAngles.y, 3);
	}
}
