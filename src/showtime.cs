/*
 * Each frame shows the running race time that RoundTime formats.
 */
using UnityEngine;

public class showtime : MonoBehaviour { //show the time 
	TextMesh tt;

	
	void Update() 
	{
        tt = GetComponent<TextMesh>();
        tt.text = "Time: " + RoundTime.roundtime;
	}
}
