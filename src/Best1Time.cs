/*
 * Each frame shows "Best: " followed by the saved PlayerPrefs string Best1.
 */
using UnityEngine;

public class Best1Time : MonoBehaviour { //restore the best time 
    TextMesh tt;

    void Update()
    {
        tt = GetComponent<TextMesh>();
        tt.text = "Best: " + PlayerPrefs.GetString("Best1");
    }
}
