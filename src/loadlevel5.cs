/*
 * On click, reactivates object inf and loads scene index 5.
 */
using UnityEngine;

public class loadlevel5 : MonoBehaviour {
    public GameObject inf;

    void OnMouseDown()
    {
        inf.SetActive(true);
        Application.LoadLevel(5);
    }
}
