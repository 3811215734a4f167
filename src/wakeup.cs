using UnityEngine;

public class wakeup : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Woken every frame so the body never stays asleep at rest.
        rigidbody.WakeUp();
	}
}
