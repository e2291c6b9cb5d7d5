using UnityEngine;

/// <summary>
/// Moves the menu panels in 100-unit steps. Subtracting Vector3.down raises y and multiplying by
/// -100 lowers it.
/// </summary>
public class Level : MonoBehaviour { // go back to the level from the colors
    public GameObject menu; //define the current panel and the previous
    public GameObject lvl;
    public GameObject colors;
    void Start()
    {
        // Raises the track panel by 100. The click below lowers it by the same amount.
        lvl.transform.position -= Vector3.down * 100; // move the current panel under the screen
    }
    void OnMouseDown()
    {
        colors.transform.position -= Vector3.down * 100;//move the previous panel under the screen
        menu.transform.position -= Vector3.down * 100;
        lvl.transform.position -= Vector3.down * -100; //move the current panel to the screen
    }
}
