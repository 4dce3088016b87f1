/*
 * Holds the level objects, the damage bar and the end canvases, and switches them when other
 * scripts call in.
 */
using UnityEngine;
public class menu : MonoBehaviour {
	public GameObject[] leveller;
	public GameObject[] levellery;
	public Transform damagebar;
	public Canvas failed;
	public Canvas bitti;
	public void fdamageuzunluk(int zararsayi){
		// Bar width is the count divided by five: 5 gives 1.0 and 0 gives 0.
		damagebar.localScale = new Vector3(zararsayi / 5f, 1, 1);
	}
	public void levelaktifpasif(int n){
		for (int i = 0; i < leveller.Length; i++)
			leveller[i].SetActive(i == n);
	}
	public void levelyaktifpasif(int n){
		for (int i = 0; i < levellery.Length; i++)
			levellery[i].SetActive(i == n);
	}
	public void levelfailed(){
		failed.enabled = true;
	}
	public void levelbitti(int zararsayi){
		fdamageuzunluk(zararsayi);
		bitti.enabled = true;
	}
}
