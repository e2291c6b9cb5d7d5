/*
 * Each frame shows the Best2 time that cpnts2 saves in PlayerPrefs.
 */
using UnityEngine;

public class bestlvl2 : MonoBehaviour {
    TextMesh tt;

    void Update()
    {
        tt = GetComponent<TextMesh>();
        tt.text = "Best: " + PlayerPrefs.GetString("Best2");
    }
}
