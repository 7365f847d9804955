/*
 * A MonoBehaviour with empty Start and Update; it does nothing.
 */
using UnityEngine;

public class RagdollDrag : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
}
