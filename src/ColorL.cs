using UnityEngine;

/// <summary>
/// Left arrow of the colour picker. It hides itself at colour 1 and shows the right arrow again
/// when leaving colour 6.
/// </summary>
public class ColorL : MonoBehaviour
{
    public GameObject R;
    void Start()
    {
        if (changecolor.col == 1) //delete the left arrow button when the color is first
        {
            // Subtracting Vector3.down raises y by 100. ColorR lowers it by 100 to bring the arrow
            // back.
            transform.position -= Vector3.down * 100;
        }

    }

    void OnMouseDown()
    {
        changecolor.col--; // scroll through the list of colors
        if (changecolor.col == 1) //delete the left arrow button when this color is first
        {
            transform.position -= Vector3.down * 100;
        }
        // Reaching 5 means the picker just left the last colour, so the right arrow hidden by
        // ColorR returns.
        if (changecolor.col == 5) //reload the right arrow button when the color is before the last
        {
            R.transform.position -= Vector3.down * -100;
        }
    }

}
