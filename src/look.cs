using UnityEngine;

public class look : MonoBehaviour {
	

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Needs an active object named target_look present every frame.
        GameObject target = GameObject.Find("target_look");

        this.transform.LookAt(target.transform.position);
	}
}
