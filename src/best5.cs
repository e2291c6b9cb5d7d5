/*
 * Shows the saved best-time string, refetching the TextMesh every frame.
 */
using UnityEngine;

public class best5 : MonoBehaviour {

	TextMesh tt;

	void Update () {
		tt = GetComponent <TextMesh>();
		tt.text = "Best: " + PlayerPrefs.GetString ("Best5");
	}
}
