/*
 * On click, reactivates object inf and loads scene index 4.
 */
using UnityEngine;

public class load4lvl : MonoBehaviour {
    public GameObject inf;

    void OnMouseDown()
    {
        inf.SetActive(true);
        Application.LoadLevel(4);
    }
}
