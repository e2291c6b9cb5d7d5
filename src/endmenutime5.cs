/*
 * Shows the finish string that cpnts5 stores at the eighth checkpoint.
 */
using UnityEngine;

public class endmenutime5 : MonoBehaviour {

	TextMesh tt;
	
	void Update () {
		tt = GetComponent <TextMesh>();
		tt.text = "Time: " + cpnts5.finish;
	}
}
