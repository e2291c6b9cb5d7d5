using UnityEngine;

public class Play : MonoBehaviour { //loading the level, that has been choosen

    int i;
    /// <summary>
    /// Holds the selected track, which doubles as the scene index to load. Start resets it to 1 on
    /// each scene load.
    /// </summary>
    public static float map = 1; //defining the static variable to move datas between the scripts

    void Start()
    {
        map = 1;

        
    }
    void OnMouseDown()
    {
        // Counts i up to map, so map must be a whole number of at least 1, or the loop never ends.
        // For example, map 3 gives i = 3 and loads scene 3.
        while (map != i) //difining i from the static variable
        {
            i++;
        }//load level
        Application.LoadLevel(i);
    }
}
