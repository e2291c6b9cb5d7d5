/*
 * Right arrow of the level picker: each click raises the shared Play.map and swaps which of the
 * five map previews sits in place, mirroring the shifts that LeftRight applies when stepping back.
 */
using UnityEngine;

public class RightLeft : MonoBehaviour
{
    public GameObject map1;
    public GameObject map2;
    public GameObject map3;
    public GameObject map4;
    public GameObject map5;
    public GameObject buttleft;
    public GameObject R;
    /// <summary>
    /// Parks maps 2 to 5 by 200 units up, so only map 1 stays in place; the left arrow is parked
    /// too while Play.map is 1.
    /// </summary>
    void Start()
    {
        if (Play.map == 1)//moving the maps in the right order
        {
            buttleft.transform.position -= Vector3.down * 200;
        }
        map2.transform.position -= Vector3.down * 200;
        map3.transform.position -= Vector3.down * 200;
        map4.transform.position -= Vector3.down * 200;
        map5.transform.position -= Vector3.down * 200;

        

    }
    void OnMouseDown()
    {
        Play.map++; //going forward

        // Each branch parks the previous map and brings in the new one; at 2 the left arrow
        // returns, and at 5 arrow R is parked as well.
        if (Play.map == 2)
        {
            buttleft.transform.position -= Vector3.down * -200;
            map1.transform.position -= Vector3.down * 200;
            map2.transform.position -= Vector3.down * -200;
        }
        if (Play.map == 3)
        {
            map2.transform.position -= Vector3.down * 200;
            map3.transform.position -= Vector3.down * -200;
        }
        if (Play.map == 4)
        {
            map3.transform.position -= Vector3.down * 200;
            map4.transform.position -= Vector3.down * -200;
        }
        if (Play.map == 5)
        {
            map4.transform.position -= Vector3.down * 200;
            map5.transform.position -= Vector3.down * -200;
            R.transform.position -= Vector3.down * 200;
        }

    }

}
