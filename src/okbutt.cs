using UnityEngine;

/// <summary>
/// Raises the track panel by 100 and lowers the menu and colour panels by 100. This is the reverse
/// of Level's click.
/// </summary>
public class okbutt : MonoBehaviour { //start button and a tutorial
    public GameObject lvl; // panels, that has to be pressed
    public GameObject menu;
    public GameObject colors;
    void OnMouseDown()
    {
        lvl.transform.position -= Vector3.down * 100; //moving panels
        menu.transform.position -= Vector3.down * -100;
        colors.transform.position -= Vector3.down * -100;
    }
}
