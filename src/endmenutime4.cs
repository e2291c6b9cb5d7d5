/*
 * Each frame shows the finish time string that cpnts4 records.
 */
using UnityEngine;

public class endmenutime4 : MonoBehaviour {
    TextMesh tt;

    void Update()
    {
        tt = GetComponent<TextMesh>();
        tt.text = "Time: " + cpnts4.finish;
    }
}
