/*
 * Scores a parking attempt from the car's collisions and trigger hits. Start finds the
 * interstitial component on "Camera" and the menu component on "Scripler". Hitting anything other
 * than parking pieces, the corner markers, ortaengel or Zemin costs a point of zararsayi, which is
 * reported to menu, and the level fails at zero. Entering all four corner triggers ends the level
 * with the remaining count. Both outcomes reset the count to 5 and show an ad on every fourth
 * outcome through the shared "reklamsay" PlayerPrefs counter.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
[AddComponentMenu("Vehicle/menu")]
public class parkyeri : MonoBehaviour {
	
	
	
	public bool solkose;
	public bool sagkose;
	public	bool solarkakose;
	public bool sagarkakose;
	public bool baskaparca ;
	tamekranreklam reklam;
	public bool zarargorsunmu = true;
	public int zararsayi = 5;
	menu carcontrol;
	public Canvas rate;
	void Start() {
		
		reklam = GameObject.Find ("Camera").GetComponent<tamekranreklam>();
		
	
		reklam.RequestInterstitial();
		carcontrol = GameObject.Find ("Scripler").GetComponent<menu>();
	}
	void OnCollisionEnter(Collision col){
		foreach (var contact in col.contacts) {
			string evetmi;
			// A name whose first '_' part is "Parking", e.g. "Parking_3", marks a parking-space
			// piece, which never counts as a hit.
			string[] strings = contact.otherCollider.name.Split ('_');
			
			if (strings[0] == "Parking"){ 
				evetmi = "evet";
				
			}else{
				evetmi = "hayir";
			}
			
			if( evetmi != "evet" && contact.otherCollider.name != "ortaengel" && contact.otherCollider.name != "solkose" && contact.otherCollider.name != "sagkose" && contact.otherCollider.name != "solarkakose" && contact.otherCollider.name != "sagarkakose" && contact.otherCollider.name != "Zemin" ){
			
				baskaparca = true;
				
				
			}
	
			
			
			// Any contact other than the corner markers and Zemin re-arms damage.
			if( contact.otherCollider.name != "solkose" && contact.otherCollider.name != "sagkose" && contact.otherCollider.name != "solarkakose" && contact.otherCollider.name != "sagarkakose" && contact.otherCollider.name != "Zemin" ){
				zarargorsunmu = true;
				
			}

		}
		if(baskaparca && zarargorsunmu){
		
				// No point is lost once all four corners have been reached.
				if(solkose == true && sagkose == true && solarkakose == true && sagarkakose == true){
					
					
				}else{
				
					zararsayi--;
				}
			zarargorsunmu = false;
			carcontrol.fdamageuzunluk(zararsayi);
			if(zararsayi <1 ){
				// The saved "stage" value, defaulting to 0, picks which menu method receives 51.
				if (PlayerPrefs.GetInt ("stage", 0) == 0) {
					carcontrol.levelaktifpasif (51);
				} else {
					carcontrol.levelyaktifpasif (51);
				}
				carcontrol.levelfailed ();
				zararsayi = 5;
				if(PlayerPrefs.GetInt("reklamsay") >= 3){
					StartCoroutine(beklereklamgoster());
					PlayerPrefs.SetInt("reklamsay",0);
				}else{
					PlayerPrefs.SetInt("reklamsay",PlayerPrefs.GetInt("reklamsay")+1);
				}
			}
				
		}
		
		
		
		// Cleared after each collision, so the next one is judged only on its own contacts.
		baskaparca = false;
	

	}
	
	// invoked when any rigid body hits the trigger 
	void OnTriggerEnter(Collider myTrigger)
	{
	
		// Each corner flag stays true after entry and is cleared only once all four are set.
		if(myTrigger.gameObject.name == "solkose"){
			solkose= true;
		}
		if(myTrigger.gameObject.name == "sagkose"){
			sagkose = true;
		}
		if(myTrigger.gameObject.name == "solarkakose"){
			solarkakose = true;
		}
		if(myTrigger.gameObject.name == "sagarkakose"){
			sagarkakose = true;
		}
		if(solkose == true && sagkose == true && solarkakose == true &&sagarkakose ==true){
			
			if (PlayerPrefs.GetInt ("stage", 0) == 0) {
				carcontrol.levelaktifpasif (51);
			} else {
				carcontrol.levelyaktifpasif (51);
			}
			carcontrol.levelbitti (zararsayi);
			zararsayi = 5;
			solkose= false;
			 sagkose = false;
			 solarkakose = false;
			sagarkakose = false ;
			// The rating canvas shows when the counter is exactly 5 or 20. Otherwise the counter
			// increments, so it stops at those values until oyla sets it to 11 or oylamakapat
			// resets it to 0.
			if(PlayerPrefs.GetInt("oylamaicinsay")==5){
				rate.enabled=true;
			}else if(PlayerPrefs.GetInt("oylamaicinsay")==20){
				rate.enabled=true;
			}else{
				PlayerPrefs.SetInt("oylamaicinsay",PlayerPrefs.GetInt("oylamaicinsay")+1);
			}
			
			if(PlayerPrefs.GetInt("reklamsay") >= 3){
				StartCoroutine(beklereklamgoster());
				PlayerPrefs.SetInt("reklamsay",0);
			}else{
				PlayerPrefs.SetInt("reklamsay",PlayerPrefs.GetInt("reklamsay")+1);
			}

		}
		
	}


public void oyla(){
		Application.OpenURL("market://details?id=com.nortenix.carparkinggame3d");
	PlayerPrefs.SetInt("oylamaicinsay",11);
	rate.enabled = false;
}
public void oylamakapat(){
		rate.enabled=false;
		PlayerPrefs.SetInt("oylamaicinsay",0);
	}
IEnumerator beklereklamgoster(){
	// Waits half a second before showing the interstitial requested in Start.
	yield return new WaitForSeconds(0.5f);
		reklam.ShowInterstitial ();
	}
}
