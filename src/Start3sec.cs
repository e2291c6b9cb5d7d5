using UnityEngine;

public class Start3sec : MonoBehaviour {
    TextMesh tm;
    string t;
    float s = 0;
    void Update()
    {
        // s stops growing once it reaches 4, so the countdown runs once per scene load.
        if (s < 4)//countdown 
        {
            s += Time.deltaTime;
        }

        // Each one-second window shows one step. The total of 4 seconds lines up with RoundTime
        // starting to count after 4.
        if (s >= 0 & s < 1)//show 3
        {
            t = "3";
            tm = GetComponent<TextMesh>();
            tm.text = t.ToString();
        }
        if (s >= 1 & s < 2)// show 2
        {
            t = "2";
            tm = GetComponent<TextMesh>();
            tm.text = t.ToString();
        }
        if (s >= 2 & s < 3)// show 1
        {
            t = "1";
            tm = GetComponent<TextMesh>();
            tm.text = t.ToString();
        }
        if (s >= 3 & s < 4)// show "Go!"
        {
            t = "Go!";
            tm = GetComponent<TextMesh>();
            tm.text = t.ToString();
        }
        if (s >= 4)//show nothing
        {
            t = string.Empty;
            tm = GetComponent<TextMesh>();
            tm.text = t.ToString();
        }
    }
}
