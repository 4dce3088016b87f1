/*
 * xUnit tests that zero the PlayerPrefs keys, rebuild the scene through Program.Scene and replay
 * Program.Event strings, then check canvases, level objects, the damage bar, printed ad lines and
 * camera height. The class is its own IInAppPurchaseResult, so FinishPurchase can record into
 * finished. Objects and statics pile up across tests, so each test works on its newest scene.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;
public class GameTests : IInAppPurchaseResult {
	const string Park = "solkose sagkose solarkakose sagarkakose";
	const string Fail = "duvar duvar duvar duvar duvar";
	bool finished;
	public void FinishPurchase() => finished = true;
	static menu Scene() {
		// Stub PlayerPrefs are static and outlive a test, so these keys are zeroed before every
		// build.
		PlayerPrefs.SetInt("stage", 0);
		PlayerPrefs.SetInt("reklamsay", 0);
		PlayerPrefs.SetInt("oylamaicinsay", 0);
		Program.Scene();
		// New objects go to the front of the stub's list, so Find returns the Scripler just built
		// and not one from an earlier test.
		return GameObject.Find("Scripler").GetComponent<menu>();
	}
	static void Events(string events) {
		foreach (var e in events.Split(' ')) Program.Event(e);
	}
	[Fact]
	public void FourCornersFinishTheLevelOfItsStage() {
		var levels = Scene();
		Events("solkose sagkose solarkakose");
		Assert.False(levels.bitti.enabled);
		Events("sagarkakose");
		Assert.True(levels.bitti.enabled);
		Assert.Equal(1f, levels.damagebar.localScale.x);
		Assert.False(levels.leveller[0].activeSelf);
		PlayerPrefs.SetInt("stage", 1);
		Events(Park);
		Assert.False(levels.levellery[0].activeSelf);
	}
	[Fact]
	public void OnlyOtherHitsFailTheLevel() {
		var levels = Scene();
		Events("Zemin Parking_3 ortaengel duvar duvar duvar duvar");
		Assert.False(levels.failed.enabled);
		Events("duvar");
		Assert.True(levels.failed.enabled);
		Assert.Equal(0f, levels.damagebar.localScale.x);
	}
	[Fact]
	public void EveryFourthLevelEndShowsAnInterstitial() {
		Scene();
		var output = new System.IO.StringWriter();
		System.Console.SetOut(output);
		Events($"{Fail} {Fail} {Fail} {Park}");
		// Splitting on "shown" gives one part more than the number of shows, so one interstitial
		// gives 2.
		Assert.Equal(2, output.ToString().Split("shown").Length);
		Events($"{Fail} {Fail} {Fail} {Fail}");
		Assert.Equal(3, output.ToString().Split("shown").Length);
	}
	[Fact]
	public void RatePromptOpensAtSixthParkAndButtonsCloseIt() {
		Scene();
		var rate = GameObject.Find("Car").GetComponent<parkyeri>().rate;
		for (int i = 0; i < 5; i++) Events(Park);
		Assert.False(rate.enabled);
		Events(Park);
		Assert.True(rate.enabled);
		Events("oyla");
		Assert.False(rate.enabled);
		// Reopened by hand so that kapat is checked on its own.
		rate.enabled = true;
		Events("kapat");
		Assert.False(rate.enabled);
	}
	[Fact]
	public void SwipeOrbitsCameraWithinPitchLimits() {
		Scene();
		var camera = GameObject.Find("Camera").transform;
		Events("0,-1000");
		Assert.Equal(4.330, camera.position.y, 3);
		Events("0,1000");
		Assert.Equal(0.868, camera.position.y, 3);
		Events("0,-10");
		// Clears the swipe left behind by Event, so this FixedUpdate runs with no touch.
		Input.touches = [];
		camera.gameObject.SendMessage("FixedUpdate");
		Assert.Equal(1.873, camera.position.y, 3);
	}
	[Fact]
	public void HandlerTakesTestSkuAndCreditsCompletedPurchase() {
		var handler = new GoogleMobileAdsDemoHandler();
		Assert.True(handler.IsValidPurchase("android.test.purchased"));
		Assert.False(handler.IsValidPurchase("android.test.canceled"));
		handler.ProcessCompletedInAppPurchase(this);
		Assert.True(finished);
		Assert.NotNull(tamekranreklam.OutputMessage);
	}
}
