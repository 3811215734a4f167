using UnityEngine;

public class look_hand : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Needs an active object named target_look_hand present every frame.
        GameObject target = GameObject.Find("target_look_hand");

        this.transform.LookAt(target.transform.position);
	}
}
