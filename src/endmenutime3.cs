/*
 * Each frame shows the finish time string that cpnts3 records.
 */
using UnityEngine;

public class endmenutime3 : MonoBehaviour {
    TextMesh tt;

    void Update()
    {
        tt = GetComponent<TextMesh>();
        tt.text = "Time: " + cpnts3.finish;
    }
}
