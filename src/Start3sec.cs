/*
 * Runs a countdown on scaled time after load, showing "3", "2", "1" and "Go!" for one second each,
 * then clearing the text.
 */
using UnityEngine;

public class Start3sec : MonoBehaviour {
    TextMesh tm;
    float s = 0;
    void Update()
    {
        // s stops growing at 4, so the blank branch then holds for good; for example, s at 2.5
        // shows "1".
        if (s < 4)//countdown 
        {
            s += Time.deltaTime;
        }

        if (s >= 0 & s < 1)//show 3
        {
            tm = GetComponent<TextMesh>();
            tm.text = "3";
        }
        if (s >= 1 & s < 2)// show 2
        {
            tm = GetComponent<TextMesh>();
            tm.text = "2";
        }
        if (s >= 2 & s < 3)// show 1
        {
            tm = GetComponent<TextMesh>();
            tm.text = "1";
        }
        if (s >= 3 & s < 4)// show "Go!"
        {
            tm = GetComponent<TextMesh>();
            tm.text = "Go!";
        }
        if (s >= 4)//show nothing
        {
            tm = GetComponent<TextMesh>();
            tm.text = string.Empty;
        }
    }
}
