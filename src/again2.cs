using UnityEngine;

public class again2 : MonoBehaviour {

    public GameObject intf; //define the interface

    /// <summary>
    /// Clicking reloads scene 2. Time scale is restored first because it persists across loads.
    /// </summary>
    void OnMouseDown()
    {
        Time.timeScale = 1; //return speed of the game to the normal speed
        intf.SetActive(true); //bring the interface back
        Application.LoadLevel(2); //restart the second level
    }
}
