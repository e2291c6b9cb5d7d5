using UnityEngine;

/// <summary>
/// Lap label for track 1. It reads the static value that checkpoints keeps updated.
/// </summary>
public class krug : MonoBehaviour { //show the LAPS variable
    TextMesh tm;

    void Update()
    {
        tm = GetComponent<TextMesh>();
        tm.text = "Lap: " + checkpoints.Kr;
    }
}
