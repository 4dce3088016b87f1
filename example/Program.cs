/*
 * Builds a scene by hand (a camera with ad and touch-camera scripts, a car with its parking
 * script, and a menu with level objects and hidden canvases), then replays text events on it and
 * returns a status line for each event. Scene must run before Event, which reads the static fields
 * that Scene sets.
 */
using System;
using UnityEngine;
public static class Program {
	static GameObject camera, car;
	static menu levels;
	static void Main(string[] args) {
		Scene();
		foreach (var e in args)
			Console.WriteLine(Event(e));
	}
	/// <summary>
	/// Canvases start disabled, so rate, failed and bitti stay hidden until a script enables them.
	/// </summary>
	static Canvas Hidden(string name) {
		var canvas = new GameObject(name).AddComponent<Canvas>();
		canvas.enabled = false;
		return canvas;
	}
	public static void Scene() {
		camera = new GameObject("Camera");
		camera.AddComponent<tamekranreklam>().adUnitId = "example-interstitial";
		car = new GameObject("Car");
		car.AddComponent<parkyeri>().rate = Hidden("Rate");
		camera.AddComponent<TouchCamera>().target = car.transform;
		levels = new GameObject("Scripler").AddComponent<menu>();
		levels.leveller = new[] { new GameObject("level0"), new GameObject("level1") };
		levels.levellery = new[] { new GameObject("levely0") };
		levels.damagebar = new GameObject("damagebar").transform;
		levels.failed = Hidden("failed");
		levels.bitti = Hidden("bitti");
		camera.SendMessage("Start");
		car.SendMessage("Start");
	}
	public static string Event(string e) {
		var park = car.GetComponent<parkyeri>();
		var delta = e.Split(',');
		// Two comma parts are a swipe: "0,-1000" becomes a moved touch with delta (0, -1000), and
		// that touch stays in Input.touches after this call; non-integer parts make int.Parse
		// throw.
		if (delta.Length == 2) {
			var swipe = new Vector2 { x = int.Parse(delta[0]), y = int.Parse(delta[1]) };
			Input.touches = new[] { new Touch { position = new Vector2 { x = Screen.width }, deltaPosition = swipe, phase = TouchPhase.Moved } };
			camera.SendMessage("FixedUpdate");
		} else if (e == "oyla") {
			park.oyla();
		} else if (e == "kapat") {
			park.oylamakapat();
		} else {
			// Names ending in "kose" reach the car as a trigger, and all other names as a
			// collision with one contact.
			var other = new GameObject(e).AddComponent<Collider>();
			if (e.EndsWith("kose"))
				car.SendMessage("OnTriggerEnter", other);
			else
				car.SendMessage("OnCollisionEnter", new Collision { contacts = new[] { new ContactPoint { otherCollider = other } } });
		}
		var p = camera.transform.position;
		return $"{e}: finished {levels.bitti.enabled}, failed {levels.failed.enabled}, damage {levels.damagebar.localScale.x}, rate {park.rate.enabled}, level 0 {levels.leveller[0].activeSelf}, camera ({p.x:0.00}, {p.y:0.00}, {p.z:0.00})";
	}
}
