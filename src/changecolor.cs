using UnityEngine;

public class changecolor : MonoBehaviour { // paint the material in the chosen color
    public Material mat; // define the material
    /// <summary>
    /// Valid values are 1 to 6. Being static, the choice survives scene loads.
    /// </summary>
    public static int col = 1; // number of the chosen color (pass the value between the scripts)

    /// <summary>
    /// Runs every frame, so any change to col shows on the material on the next frame.
    /// </summary>
    void Update()
    {
        if (col <= 0) // keep the number inside the list of colors
        {
            col = 1;
        }
        if (col == 1)
        {
            mat.color = Color.white;
        }
        if (col == 2)
        {
            mat.color = Color.yellow;
        }
        if (col == 3)
        {
            mat.color = Color.green;
        }
        if (col == 4)
        {
            mat.color = Color.red;
        }
        if (col == 5)
        {
            mat.color = Color.gray;
        }
        if (col == 6)
        {
            mat.color = Color.black;
        }
        // Clamps values above the list, for example 7 back to 6.
        if (col >= 7)
        {
            col = 6;
        }
    }
}
