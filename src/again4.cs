using UnityEngine;

public class again4 : MonoBehaviour {

    public GameObject intf; //define the interface

    /// <summary>
    /// Clicking reloads scene 4. Time scale is restored first because it persists across loads.
    /// </summary>
    void OnMouseDown()
    {
        Time.timeScale = 1; //return speed of the game to the normal speed
        intf.SetActive(true); //bring the interface back
        Application.LoadLevel(4); //restart the fourth level
    }
}
