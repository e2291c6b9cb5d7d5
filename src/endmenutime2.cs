using UnityEngine;

/// <summary>
/// Shows the finish string set by cpnts2. Before a finish it shows the initial placeholder.
/// </summary>
public class endmenutime2 : MonoBehaviour { //show the time in finish panel
    TextMesh tt;

    // Update is called once per frame
    void Update()
    {
        tt = GetComponent<TextMesh>();
        tt.text = "Time: " + cpnts2.finish;
    }
}
