using UnityEngine;

public class kami_ani : MonoBehaviour {

    // Use this for initialization
    void Start()
    {

        

        // Runs kami seven times faster; the clip must exist here.
        animation["kami"].speed = 7f;

    }

}
