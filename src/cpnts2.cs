using UnityEngine;

/// <summary>
/// Finish logic for track 2. It counts checkpoint triggers, ends the race at 12, and saves the best
/// time.
/// </summary>
public class cpnts2 : MonoBehaviour
{
    public GameObject f; //define the finish panel
    /// <summary>
    /// Counts only colliders tagged "cp". Each one is destroyed so it counts once.
    /// </summary>
    private float cp; //define the counter
    public static string finish = "kek"; //time string
    public GameObject intf; //define the interface
    public Camera camend; //define the camera
    public Camera cam1; //define the camera 1
    public Camera cam2; //define the camera 2
    public GameObject rtime; //define the time counter
    /// <summary>
    /// Holds the last finish time in seconds. The starting value is replaced at the finish.
    /// </summary>
    public float fintime = 10000;
    void Start()
    {
        camend.enabled = false; //start the game without ending
        f.transform.position -= Vector3.down * 100; //move the finish down under the screen
    }
    void OnTriggerEnter(Collider cc)
    {
        if (cc.tag == "cp")
        {
            Destroy(cc.gameObject); //destroy the checkpoints
            cp++; //increase the checkpoints counter
        }
        // The finish fires when the 12th checkpoint is reached, and only then.
        if (cc.tag == "cp" && cp == 12) // check if it's the last checkpoint
        {
            // The 3 seconds subtracted match RoundTime, so the saved seconds agree with the
            // displayed time. For example, a load time of 75.4 gives 72.4.
            fintime = Time.timeSinceLevelLoad - 3; //end the counting of the time
            // The displayed string is saved alongside the float, because the best-time labels show
            // the string.
            finish = RoundTime.roundtime; //define the time string
            camend.enabled = true; //switch to the ending camera, turn off the others
            intf.SetActive(false);
            cam1.enabled = false;
            cam2.enabled = false;
            Destroy (rtime); //destroy the time
            f.transform.position -= Vector3.down * -100; //bring the finish panel back
            // GetFloat returns 0 for a missing key, so 0 means no best time has been saved yet.
            if (PlayerPrefs.GetFloat("Best2s") != 0) //check if the variable that we made is exist
            {
                // A lower time is better, so only a strictly smaller time replaces the record.
                if (fintime < PlayerPrefs.GetFloat("Best2s")) //check if the time less than saved
                {
                    PlayerPrefs.SetFloat("Best2s", fintime); //save new variable
                    PlayerPrefs.SetString("Best2", finish);
                    PlayerPrefs.Save();//save the datas
                }
            }
            else 
            {
                PlayerPrefs.SetFloat("Best2s", fintime);
                PlayerPrefs.SetString("Best2", finish);
                PlayerPrefs.Save();
            }
        }
    }
}
