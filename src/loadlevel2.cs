using UnityEngine;

public class loadlevel2 : MonoBehaviour { //loading second level
    public GameObject inf; // define the interface

    /// <summary>
    /// Activates the interface before loading scene 2.
    /// </summary>
    void OnMouseDown()
    {
        inf.SetActive(true);
        Application.LoadLevel(2); //loading second level
    }
}
