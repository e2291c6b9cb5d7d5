using UnityEngine;

/// <summary>
/// Shows the finish string set by checkpoints when the race ends on track 1.
/// </summary>
public class EndMenuTime : MonoBehaviour { //show the time in ending panel
    TextMesh tt;

    // Update is called once per frame
    void Update()
    {
        tt = GetComponent<TextMesh>();
        tt.text = "Time: " + checkpoints.finish;
    }
}
