/*
 * Sends temari_ani to the temari-tagged object, then removes this component after 1.2 seconds.
 */
using UnityEngine;

public class b : MonoBehaviour {

public void temari_tri()
    {  
        GameObject.FindWithTag("temari").SendMessage("temari_ani");

        Destroy(this, 1.2f);
        Debug.Log("ccc");
    }

}
