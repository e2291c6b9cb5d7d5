/*
 * On click, unpauses time, shows the interface object and loads scene 5.
 */
using UnityEngine;

public class again5 : MonoBehaviour
{
	public GameObject intf;
	void OnMouseDown()
	{
		Time.timeScale = 1;
		intf.SetActive (true);
		Application.LoadLevel (5);
	}
}
