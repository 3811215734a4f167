using UnityEngine;

public class hand_ani : MonoBehaviour {

	// Use this for initialization
	void Start () {

	    // Plays grab four times faster; this object needs that clip.
	    animation["grab"].speed = 4f;
	
	}
	
	
}
