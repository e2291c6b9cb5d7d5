using UnityEngine;

/// <summary>
/// Steps the track choice back by one. Only the track at Play.map is kept in view, using 200-unit
/// offsets.
/// </summary>
public class LeftRight : MonoBehaviour {// left button for the level
    public GameObject map1; // define the maps
    public GameObject map2;
    public GameObject map3;
    public GameObject map4;
    public GameObject map5;
    public GameObject buttleft; // define the arrow buttons
    public GameObject buttRight;

    void OnMouseDown()
    {
        // Play.map is expected to range from 1 to 5. Stepping back from 5 to 4 also shows the
        // right arrow again.
        Play.map--;//go back in the list of maps
        if(Play.map == 1)//move the maps in the belonging order and delete the left arrow button when it's lvl 1
        {
            // At track 1 the left arrow is raised out of view, and RightLeft lowers it back when
            // moving to 2.
            buttleft.transform.position -= Vector3.down * 200;
            map1.transform.position -= Vector3.down * -200;
            map2.transform.position -= Vector3.down * 200;
        }
        if (Play.map == 2)
        {
            map3.transform.position -= Vector3.down * 200;
            map2.transform.position -= Vector3.down * -200;
        }
        if (Play.map == 3)
        {
            map4.transform.position -= Vector3.down * 200;
            map3.transform.position -= Vector3.down * -200;
        }
        // Arriving from 5 reverses what RightLeft did at 5: map5 is raised and the right arrow
        // lowered.
        if (Play.map == 4)
        {
            map5.transform.position -= Vector3.down * 200; 
            map4.transform.position -= Vector3.down * -200;
            buttRight.transform.position -= Vector3.down * -200;
        }

    }

}
