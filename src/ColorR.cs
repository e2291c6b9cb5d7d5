using UnityEngine;

/// <summary>
/// Right arrow of the colour picker. It mirrors ColorL using the same 100-unit offsets.
/// </summary>
public class ColorR : MonoBehaviour {

    public GameObject L;
    void OnMouseDown()
    {
        changecolor.col++; // scroll through the list of colors
        // Reaching 2 means the picker just left colour 1, so the left arrow hidden by ColorL
        // returns.
        if (changecolor.col == 2) //reload the left arrow button when thecolor is after the first, because normally we don't have it in the first 
        {
            L.transform.position -= Vector3.down * -100;
        }
        if (changecolor.col == 6) //delete the right arrow button when the color is last
        {
            transform.position -= Vector3.down * 100;
        }
    }
}
