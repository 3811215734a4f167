using UnityEngine;

public class temari : MonoBehaviour {

    // Sent by b.temari_tri when the hand lets the ball go.
    public void temari_ani()
    {
        animation.Play("temari");
    }

}
