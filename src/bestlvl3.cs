/*
 * Each frame shows the Best3 time that cpnts3 saves in PlayerPrefs.
 */
using UnityEngine;

public class bestlvl3 : MonoBehaviour {
    TextMesh tt;

    void Update()
    {
        tt = GetComponent<TextMesh>();
        tt.text = "Best: " + PlayerPrefs.GetString("Best3");
    }
}
