/*
 * Counts checkpoint triggers; on the eighth it records the finish time, switches to the end camera
 * and saves a new best.
 */
using UnityEngine;

public class cpnts5 : MonoBehaviour {
	public GameObject f;
	public float fintime = 10000;
	private float cp;
	public GameObject intf;
	public Camera camend;
	public Camera cam1;
	public Camera cam2;
	public GameObject rtime;
	public static string finish = "kek";
	// Use this for initialization
	void Start () {
		camend.enabled = false;
		// Subtracting Vector3.down * 100 lifts f 100 units; finishing moves it back down.
		f.transform.position = f.transform.position - Vector3.down * 100;
	}
		
	void OnTriggerEnter(Collider cc)
	{
		if (cc.tag == "cp") {
			Destroy(cc.gameObject);
			cp++;
		}
		// Only the trigger that makes the count exactly 8 finishes the run.
		if (cc.tag == "cp" && cp == 8) {
			fintime = Time.timeSinceLevelLoad - 3;
			finish = RoundTime.roundtime;
			camend.enabled = true;
			intf.SetActive(false);
			cam1.enabled = false;
			cam2.enabled = false;
			Destroy(rtime);
			f.transform.position = f.transform.position - Vector3.down * -100;
			// GetFloat returns 0 for a missing key, so 0 means no best yet.
			if (PlayerPrefs.GetFloat ("Best5s") != 0) {
				if (fintime < PlayerPrefs.GetFloat ("Best5s")) {
					PlayerPrefs.SetFloat ("Best5s", fintime);
					PlayerPrefs.SetString ("Best5", finish);
					PlayerPrefs.Save ();
				}
			} else {
				PlayerPrefs.SetFloat ("Best5s", fintime);
				PlayerPrefs.SetString ("Best5", finish);
				PlayerPrefs.Save ();
			}
		}
	}
}
