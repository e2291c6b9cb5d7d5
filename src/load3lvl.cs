/*
 * On click, reactivates object inf and loads scene index 3.
 */
using UnityEngine;

public class load3lvl : MonoBehaviour {
    public GameObject inf;

    void OnMouseDown()
    {
        inf.SetActive(true);
        Application.LoadLevel(3);
    }
}
