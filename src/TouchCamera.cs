/*
 * Orbits the camera around target with a one-finger drag on the right half of the screen.
 * FixedUpdate picks one moving touch on that half, whether one or two fingers are down, and passes
 * it to Orbit. It then resets the stored touch, so frames with no qualifying touch pass a default
 * Touch whose zero delta adds nothing to the angles.
 */
using UnityEngine;
[AddComponentMenu("Camera-Control/Mouse Orbit with zoom")]
public class TouchCamera : MonoBehaviour {
	public Transform target;
	public float distance = 5.0f;
	public float xSpeed = 60.0f;
	public float ySpeed = 60.0f;
	public float yMinLimit = 10f;
	public float yMaxLimit = 60f;
	public float distanceMin = 5f;
	public float distanceMax = 10f;
	float x = 0.0f;
	float y = 0.0f;
	Touch t;
	// Use this for initialization
	void Start () {
		var angles = transform.eulerAngles;
		x = angles.y;
		y = angles.x;
		// Make the rigid body not change rotation
		if (GetComponent<Rigidbody>())
			GetComponent<Rigidbody>().freezeRotation = true;
	}
	void FixedUpdate () {
	 if (target && Input.touchCount == 1) {
	 // Screen.width/2 is integer division, so on a 1080-pixel-wide screen the touch's x must
	 // exceed 540.
	 if(Input.GetTouch(0).position.x > (Screen.width/2)){
	 if(Input.GetTouch(0).phase == TouchPhase.Moved)
	 {
	 
	 t = Input.GetTouch(0);
		}}
	 }else if(Input.touchCount == 2){
	 if(Input.GetTouch(0).position.x > (Screen.width/2) && Input.GetTouch(0).phase == TouchPhase.Moved){
	 
	 t = Input.GetTouch(0);
		}else if(Input.GetTouch(1).position.x > (Screen.width/2)){
	 if(Input.GetTouch(1).phase == TouchPhase.Moved)
	 {
	 
	 t = Input.GetTouch(1);
		}
		
		}
		}
	 Orbit (t);
	 t = new Touch();
	}
	
	void Orbit (Touch touch)
	{
		// A 10-pixel horizontal drag with xSpeed 60 adds 10 * 60 * 0.02 = 12 degrees of yaw.
		x += touch.deltaPosition.x * xSpeed * 0.02f;
		y -= touch.deltaPosition.y * ySpeed * 0.02f;
		y = ClampAngle(y, yMinLimit, yMaxLimit);
		Quaternion rotation = Quaternion.Euler(y, x, 0);
		Vector3 negDistance = new Vector3(0.0f, 0.0f, -distance);
		Vector3 position = rotation * negDistance + target.position;
		transform.rotation = rotation;
		transform.position = position;
	}
	public static float ClampAngle (float angle, float min, float max)
	{
		// Wraps by one turn before clamping, e.g. 370 becomes 10, which stays 10 in the default
		// 10–60 range.
		if (angle < -360F)
			angle += 360F;
		if (angle > 360F)
			angle -= 360F;
		return Mathf.Clamp (angle, min, max);
	}
}
