using UnityEngine;

/// <summary>
/// Finish logic for track 3. It shows the final checkpoint gate after 17 checkpoints and ends the
/// race at 18.
/// </summary>
public class cpnts3 : MonoBehaviour {
    public GameObject f;//define the finish panel
    private float cp; //define the counter
    public static string finish = "kek"; //time string
    public GameObject intf;//define the interface
    public GameObject last; //define the last checkpoint with interface
    public Camera camend; //define the camera
    public Camera cam1; //define the camera 1
    public Camera cam2; //define the camera 2
    public GameObject rtime; //define the time counter
    public float fintime = 10000;
    void Start()
    {
        camend.enabled = false; //start the game without ending
        f.transform.position -= Vector3.down * 100;//move the finish down under the screen
        // Subtracting Vector3.down raises y by 100. At checkpoint 17 the same amount is subtracted
        // to bring it back.
        last.transform.position -= Vector3.down * 100; //move the last checkpoint with interface away
    }
    void OnTriggerEnter(Collider cc)
    {
        if (cc.tag == "cp")
        {
            Destroy(cc.gameObject); //destroy the checkpoints
            cp++; //increase the checkpoints counter
        }
        // Only the 17th checkpoint itself brings the gate, so it moves once.
        if (cc.tag == "cp" && cp == 17) // check if it's the checkpoint before the last
        {
            last.transform.position -= Vector3.down * -100; //bring the last checkpoint with interface
        }
        if (cc.tag == "cp" && cp == 18) // check if it's the last checkpoint
        {
            // The 3 seconds subtracted match RoundTime. The float is used for comparison and the
            // string for display.
            fintime =  Time.timeSinceLevelLoad - 3; //end the counting of the time
            finish = RoundTime.roundtime; //define the time string
            camend.enabled = true;//switch to the ending camera, turn off the others
            intf.SetActive(false);
            cam1.enabled = false;
            cam2.enabled = false;
            Destroy(rtime); //destroy the time
            f.transform.position -= Vector3.down * -100;//bring the finish panel back
            // A stored 0 means no best time for track 3 exists yet, so the first finish is always
            // saved.
            if (PlayerPrefs.GetFloat("Best3s") != 0) //check if the variable that we made is exist
            {
                // Only a strictly faster time overwrites the record, and both keys are written
                // together.
                if (fintime < PlayerPrefs.GetFloat("Best3s"))//check if the time less than saved
                {
                    PlayerPrefs.SetFloat("Best3s", fintime);//save new variable
                    PlayerPrefs.SetString("Best3", finish);
                    PlayerPrefs.Save();//save the datas
                }
            }
            else
            {
                PlayerPrefs.SetFloat("Best3s", fintime);
                PlayerPrefs.SetString("Best3", finish);
                PlayerPrefs.Save();
            }
        }
    }
}
