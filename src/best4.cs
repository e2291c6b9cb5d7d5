using UnityEngine;

public class best4 : MonoBehaviour { //show the best time of the fourth level
    TextMesh tt;

    /// <summary>
    /// Reads the saved best time for track 4. It shows "Best: " alone until one exists.
    /// </summary>
    void Update()
    {
        tt = GetComponent<TextMesh>();
        tt.text = "Best: " + PlayerPrefs.GetString("Best4");
    }
}
