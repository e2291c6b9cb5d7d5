/*
 * Each frame shows the lap label cpnts4.Kr, such as "1/2".
 */
using UnityEngine;

public class krug4 : MonoBehaviour {
    TextMesh tm;

    void Update()
    {
        tm = GetComponent<TextMesh>();
        tm.text = "Lap: " + cpnts4.Kr;
    }
}
