/*
 * Runs scenes made by Example.Build through Example.Step frames and asserts on the static scene in
 * Engine.Objects. Each test starts with Build, which calls Engine.Reset, so the only state tests
 * share is that static scene. The helpers find objects with First, so a wrong name throws instead
 * of giving null. Errors exists because Engine.Send writes a script's exception to standard error
 * and lets the frame go on, so a failure can only be seen there.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's scene is static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The scripts on scenes that the example builds, with keys held and frames run as the example runs them:
/// one test a job, then the rules and error paths that the jobs rest on.
/// </summary>
public class ScriptTests {

	/// <summary>
	/// Build makes a new object for each argument, so with two of one name this returns the one
	/// made first.
	/// </summary>
	static GameObject Named (string name) => Engine.Objects.First(o => o.name == name);

	static MouseOrbitPlanetarium Camera => Named("MainCamera").GetComponent<MouseOrbitPlanetarium>();

	static GameObject[] ControlTargets {
		get {
			GameObject control = Named("OrbitControl");
			// Build fills each Target field with the object declared as "Target=" or else one
			// named "Target", which the inactive-model test relies on.
			return new[] { control.GetComponent<OrbitSpinControl>().Target, control.GetComponent<OrbitRadiusControl>().Target, control.GetComponent<ScaleControl>().Target };
		}
	}

	// What the engine reports on standard error while it runs the frame.
	static string Errors (string frame) {
		TextWriter console = Console.Error;
		StringWriter error = new StringWriter();
		Console.SetError(error);
		try {
			Example.Step(frame);
		} finally {
			// Restored in finally, so a step that throws out of Step itself, such as Enum.Parse on
			// an unknown key name, still gives standard error back.
			Console.SetError(console);
		}
		return error.ToString();
	}

	[Fact]
	public void AKeyChoosesOneVariantWithItsLightAndFocusesIt () {
		// "Artic=Arctic" hands the object named Arctic to every public field named Artic.
		// Continental and Ring are made by Build under field names that have no declaration.
		Example.Build("Keys+FindArctic+FindDesert", "Artic=Arctic");
		Example.Step("Keypad2");
		Example.Step("Keypad6");
		Assert.Equal(new[] { false, false, true, false }, new[] { "Arctic", "Continental", "Desert", "Ring" }.Select(n => Named(n).activeSelf));
		Assert.Same(Named("Desert").transform, Camera.target);
		Assert.Equal(0.8f, Camera.distanceMin);
		Assert.All(ControlTargets, t => Assert.Same(Named("Desert"), t));
		Assert.Equal(0.5f, Named("Lit").GetComponent<Light>().intensity);
	}

	[Fact]
	public void AKeyFocusesTheCameraAndAllThreeControlsOnAModel () {
		Example.Build("Keys+FindEMU", "EMUTarget");
		Example.Step("Keypad3");
		Assert.Same(Named("EMUTarget").transform, Camera.target);
		Assert.Equal(0.4f, Camera.distanceMin);
		Assert.All(ControlTargets, t => Assert.Same(Named("EMUTarget"), t));
	}

	[Fact]
	public void AVehicleKeyShowsItLiftsAllOnceAPressAndPausesOnlyItsPlanet () {
		Example.Build("Keys+FindScout+FindTruck", "Sandy@10,0,0+SgtSimpleOrbit", "Rigid@10,0,0+SgtSimpleOrbit",
			"Snowny@10,0,0+SgtSimpleOrbit", "EarthLike@10,0,0+SgtSimpleOrbit", "DarkLike@10,0,0+SgtSimpleOrbit");
		Example.Step("Keypad0");
		// The second Keypad0 frame is not a new press: Frame sets Input.down to the keys held now
		// minus those held the frame before, so down is empty here.
		Example.Step("Keypad0");
		Example.Step("Keypad1");
		string[] vehicles = { "Scout", "Truck", "TruckBox", "TruckLab", "TruckTank" };
		Assert.Equal(new[] { false, true, false, false, false }, vehicles.Select(n => Named(n).activeSelf));
		Assert.All(vehicles, n => Assert.Equal(0.1f, Named(n).transform.position.y, 4));
		Assert.Same(Named("Truck").transform, Camera.target);
		Vector3 snowny = Named("Snowny").transform.position;
		Vector3 sandy = Named("Sandy").transform.position;
		// With deltaTime 1, SgtSimpleOrbit turns Sandy 10 degrees about the y axis, which keeps
		// its distance of 10 from the origin.
		Example.Step("wait 1");
		Assert.Equal(snowny, Named("Snowny").transform.position);
		Assert.NotEqual(sandy, Named("Sandy").transform.position);
		Assert.Equal(10, Named("Sandy").transform.position.magnitude, 4);
	}

	[Fact]
	public void HittingTheSunSetsOffTheSupernova () {
		// Comet comes first, so Step's "hit" collides it. "Sun#Sun" tags the Sun, and
		// "Explosion=Supernova" declares for the Explosion field the object whose copy is
		// Supernova(Clone).
		Example.Build("Comet@1,2,3+DestroySun", "Sun#Sun", "Explosion=Supernova", "Bool+LaunchControl");
		GameObject[] gone = { Named("Sun"), Named("Mercury"), Named("Earth"), Named("Eris") };
		Named("Bool").GetComponent<LaunchControl>().LaunchToggle = true;
		Example.Step("hit Sun");
		// The destroys are pending until the end of the frame that Step runs, so they have already
		// happened once Step returns.
		Assert.All(gone, g => Assert.True(!g));
		GameObject supernova = Named("Supernova(Clone)");
		Assert.Equal(new Vector3(1, 2, 3), supernova.transform.position);
		Assert.Same(supernova.transform, Camera.target);
		Assert.Equal(20, Camera.distanceMin);
		Assert.All(new[] { "Launch", "LaunchCursor", "Search" }, n => Assert.False(Named(n).activeSelf));
		Assert.False(Named("Bool").GetComponent<LaunchControl>().LaunchToggle);
	}

	[Fact]
	public void TheThrusterShowsOnlyWhileHIsHeld () {
		Example.Build("Lander+LunarThruster", "Effects");
		Example.Step("H");
		Assert.True(Named("Effects").activeSelf);
		// An empty line gives no items, so the frame runs with no key held.
		Example.Step("");
		Assert.False(Named("Effects").activeSelf);
	}

	[Fact]
	public void TheTimedSwitchOffWaitsItsSecondsThenLoadsTheLevel () {
		Example.Build("Timer+DisableObjectTimed", "Trigger+OnDisableLoad");
		Example.Step("wait 5");
		Example.Step("wait 9");
		Assert.True(Named("Trigger").activeSelf);
		Assert.Null(Application.loadedLevelName);
		// Time.time adds up the waits: 5 and 14 leave Trigger active, and 15 switches it off.
		Example.Step("wait 1");
		Assert.False(Named("Trigger").activeSelf);
		Assert.Equal("Solar System", Application.loadedLevelName);
	}

	[Fact]
	public void DestroyingADetachingParentKeepsTheChildAndLoadsTheLevel () {
		// Arguments are built in order, so Parent already exists and Named finds it instead of
		// making another.
		Example.Build("Parent+DetachChildren+OnDestroyLoad", "Parent/Child@2,0,0");
		GameObject parent = Named("Parent");
		GameObject child = Named("Child");
		// Remove sends OnDestroy before it removes the children, so children detached there stay
		// in the scene.
		Example.Step("destroy Parent");
		Assert.True(!parent);
		Assert.Contains(child, Engine.Objects);
		Assert.Null(child.transform.parent);
		Assert.Equal("Solar System", Application.loadedLevelName);
	}

	[Fact]
	public void TheCameraOrbitsTheFocusedModelAndTheControlsSpinMoveAndScaleIt () {
		Example.Build("Keys+FindEarth", "Earth@3,0,4");
		Transform earth = Named("Earth").transform;
		Transform camera = Named("MainCamera").transform;
		// Scroll 10 at zoomSpeed 5 gives 5 - 50 = -45, which the clamp raises to distanceMin. The
		// Keys Update runs before the camera's LateUpdate in this same frame, so the expected 0.7
		// is that new minimum.
		Example.Step("Keypad3, Mouse ScrollWheel=10");
		Assert.Equal(0.7f, (camera.position - earth.position).magnitude, 4);
		Vector3 before = camera.position;
		Example.Step("Mouse X=18");
		Assert.NotEqual(before, camera.position);
		Assert.Equal(0.7f, (camera.position - earth.position).magnitude, 4);

		// One second at the default speeds: a 30-degree spin gives forward.x = sin 30 = 0.5, the
		// radius of (3,0,4) grows from 5 to 6, and the scale grows from 1 to 1.5.
		Example.Step("RightArrow, PageUp, KeypadPlus, wait 1");
		Assert.Equal(0.5f, (earth.rotation * Vector3.forward).x, 4);
		Assert.Equal(6, earth.position.magnitude, 4);
		Assert.Equal(1.5f, earth.localScale.x, 4);
	}

	// Rules and error paths

	[Fact]
	public void FocusingAnInactiveModelReportsTheErrorAndChangesNothing () {
		Example.Build("Keys+FindEarth", "Earth");
		// Step applies "disable" while it reads the line, before the frame runs, so the object is
		// already inactive when Keypad3 is handled.
		Assert.Contains("NullReferenceException", Errors("disable Earth, Keypad3"));
		Assert.Null(Camera.target);
		Assert.Equal(0.5f, Camera.distanceMin);
		Assert.All(ControlTargets, t => Assert.Same(Named("Target"), t));
	}

	[Fact]
	public void AHitByAnythingButTheSunChangesNothing () {
		Example.Build("Comet+DestroySun", "Earth");
		Example.Step("hit Earth");
		// Mercury exists because Build makes an object for a field name with no declaration.
		Assert.Equal(2, Engine.Objects.Count(o => o.name == "Earth" || o.name == "Mercury"));
		Assert.DoesNotContain(Engine.Objects, o => o.name.EndsWith("(Clone)"));
		Assert.True(Named("Launch").activeSelf);
		Assert.Null(Camera.target);
	}

	[Fact]
	public void TheCameraAndControlsDoNothingWithoutATarget () {
		Example.Build("Earth@3,0,4");
		GameObject control = Named("OrbitControl");
		// Build sets every GameObject field, so the targets can only be cleared after it.
		// Camera.target is a Transform, which Build leaves null.
		control.GetComponent<OrbitSpinControl>().Target = null;
		control.GetComponent<OrbitRadiusControl>().Target = null;
		control.GetComponent<ScaleControl>().Target = null;
		Assert.Empty(Errors("RightArrow, PageUp, KeypadPlus, Mouse X=3, Mouse ScrollWheel=1"));
		Assert.Equal(Vector3.zero, Named("MainCamera").transform.position);
	}
}
