using UnityEngine;

/// <summary>
/// Finish logic for the two-lap track 1. It counts checkpoints and uses SetActive rather than
/// offsets.
/// </summary>
public class checkpoints : MonoBehaviour {
    public GameObject cp2; //define the checkpoint with interface
    public GameObject cpend; // define the last checkpoint with interface
    public GameObject f; // define the finish panel
    public static string Kr; // define the laps panel
    public static string finish = "kek"; // define the finish time string
    public float cp; // define the checkpoint counter
    public GameObject intf; // define the interface
    public Camera camend; //define the camera
    public Camera cam1; //define the camera 1
    public Camera cam2; // define the camera 2
    public GameObject krug; // define the laps counter
    public GameObject rtime; // define the time counter
    private float fintime = 10000;
    void Start()
    {
        camend.enabled = false;//start the game without ending
        f.SetActive(false);//turn off the finish panel
        cp2.SetActive(false);//turn off the checkpoint with interface
        cpend.SetActive(false);//turn off the last checkpoint with interface
        // Kr is static and would otherwise keep "2/2" from a previous race, so it is reset on
        // every load.
        Kr = "1/2";
    }
    void OnTriggerEnter(Collider cc)
    {
        if (cc.tag == "cp")
        {
            Destroy(cc.gameObject); //destroy the checkpoints
            cp++; //increase the checkpoints counter
            // The checks sit inside the tag test, so only a counted checkpoint advances the state.
            if (cp == 8) // turn on the checkpoint with interface
            {
                cp2.SetActive(true);
            }
            // The 9th checkpoint starts lap 2.
            if (cp == 9) //change the laps panel from 1/2 to 2/2
            {
                Kr = "2/2";
            }
            if (cp == 16) // turn on the last checkpoint with interface
            {
                cpend.SetActive(true);
            }
            // The 17th checkpoint ends the race.
            if (cp == 17)
            {
                // Subtracting the 3-second countdown matches the time RoundTime displays.
                fintime = Time.timeSinceLevelLoad - 3; //end the counting of the time
                finish = RoundTime.roundtime; //define the time string
                camend.enabled = true; //switch to the ending camera, turn off the others
                intf.SetActive(false);
                cam1.enabled = false;
                cam2.enabled = false;
                Destroy(krug);//destroy the laps counter
                Destroy(rtime); //destroy the time
                f.SetActive(true); //bring the finish panel back
                // A stored 0 means no saved best yet, so the first finish is always recorded.
                if (PlayerPrefs.GetFloat("Best1s") != 0) //check if the variable that we made is exist
                {
                    // Only a strictly faster time replaces the record, so the float and the string
                    // stay consistent.
                    if (fintime < PlayerPrefs.GetFloat("Best1s")) //check if the time less than saved
                    {
                        PlayerPrefs.SetFloat("Best1s", fintime); //save new variable
                        PlayerPrefs.SetString("Best1", finish);
                        PlayerPrefs.Save();//save the datas
                    }
                }
                else
                {
                    PlayerPrefs.SetFloat("Best1s", fintime);
                    PlayerPrefs.SetString("Best1", finish);
                    PlayerPrefs.Save();
                }
            }
        }
    }
}
