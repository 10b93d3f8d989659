/*
 * Turns this object to face the static target each physics step when set.
 */
using UnityEngine;

public class lookattarget : MonoBehaviour {

	public static Transform tgt;

	void Start () {
	
	}

	void FixedUpdate(){
		if (tgt) {
			transform.LookAt (tgt);
		}
	}
}
