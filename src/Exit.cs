using UnityEngine;

public class Exit : MonoBehaviour {

	/// <summary>
	/// Application.Quit has no effect when running in the editor.
	/// </summary>
	void OnMouseDown()
    {
        Application.Quit(); //exit the game
    }
}
