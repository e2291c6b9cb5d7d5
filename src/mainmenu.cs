using UnityEngine;

public class mainmenu : MonoBehaviour {

    void OnMouseDown()
    {
        // Loading scene 0 does not reset the time scale or the pause flag.
        Application.LoadLevel(0); //go back to the main menu
    }
}
