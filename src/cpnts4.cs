using UnityEngine;

/// <summary>
/// Finish logic for the two-lap track 4. It shows gates, switches the lap label, and ends the race
/// at 11 checkpoints.
/// </summary>
public class cpnts4 : MonoBehaviour {
    public GameObject f; //define the finish panel
    private float cp; //define the counter
    public static string finish = "kek"; //time string
    /// <summary>
    /// Lap label read by krug4. It is static, so Start resets it on every load.
    /// </summary>
    public static string Kr = "1/2";
    public GameObject intf;//define the interface
    public GameObject last;//define the last checkpoint with interface
    public Camera camend; //define the camera
    public Camera cam1; //define the camera 1
    public Camera cam2; //define the camera 2
    public GameObject rtime; //define the time counter
    public GameObject krug; //define the laps counter
    public GameObject cp2; //define the second interface
    public float fintime = 10000;
    void Start()
    {
        camend.enabled = false; //start the game without ending
        f.transform.position -= Vector3.down * 100;//move the finish down under the screen
        last.transform.position -= Vector3.down * 100; //move the last checkpoint with interface away
        // Raises the gate by 100. It is lowered back at checkpoint 5.
        cp2.transform.position -= Vector3.down * 100;//move the second checkpoint with interface away
        Kr = "1/2"; //start every race on the first lap
    }
    void OnTriggerEnter(Collider cc)
    {
        if (cc.tag == "cp")
        {
            Destroy(cc.gameObject);//destroy the checkpoints
            cp++;//increase the checkpoints counter
        }
        // At 5 checkpoints the mid-lap gate is brought into view.
        if (cc.tag == "cp" && cp == 5) // check if it's the checkpoint
        {
            cp2.transform.position -= Vector3.down * -100;//bring the checkpoint back
        }
        // Reaching 6 checkpoints means the second lap has started.
        if (cp == 6) // change the laps panel from 1/2 to 2/2
        {
            Kr = "2/2";
        }
        // At 10 checkpoints the final gate is brought into view.
        if (cc.tag == "cp" && cp == 10) // check if it's the checkpoint before the last
        {
            last.transform.position -= Vector3.down * -100;//bring the last checkpoint with interface
        }
        if (cc.tag == "cp" && cp == 11) // check if it's the last checkpoint
        {
            // The 3 seconds subtracted match RoundTime's countdown offset.
            fintime =  Time.timeSinceLevelLoad - 3; //end the counting of the time
            finish = RoundTime.roundtime; //define the time string
            camend.enabled = true;//switch to the ending camera, turn off the others
            intf.SetActive(false);
            cam1.enabled = false;
            cam2.enabled = false;
            Destroy (rtime);//destroy the time
            // The lap counter is removed with the timer so neither keeps updating over the finish
            // panel.
            Destroy(krug);//destroy the laps counter
            f.transform.position -= Vector3.down * -100;//bring the finish panel back
            // A stored 0 means no record exists yet, so any finish is saved.
            if (PlayerPrefs.GetFloat("Best4s") != 0)//check if the variable that we made is exist
            {
                // Only a faster time replaces the record, and the float and the string are updated
                // together.
                if (fintime < PlayerPrefs.GetFloat("Best4s"))//check if the time less than saved
                {
                    PlayerPrefs.SetFloat("Best4s", fintime);//save new variable
                    PlayerPrefs.SetString("Best4", finish);
                    PlayerPrefs.Save();//save the datas
                }
            }
            else
            {
                PlayerPrefs.SetFloat("Best4s", fintime);
                PlayerPrefs.SetString("Best4", finish);
                PlayerPrefs.Save();
            }
        }
    }
}
