using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityStandardAssets.CrossPlatformInput
{
    /// <summary>
    /// Resumes from pause. It undoes exactly what Pause1 does when pausing.
    /// </summary>
    public class Continue : MonoBehaviour, IPointerDownHandler, IPointerUpHandler// The button that allows you to exit the pause and continue the game
    {
        public GameObject mm; //define buttons 
        public GameObject c;
        public GameObject f;
        public GameObject restart;
        
        private void OnEnable()
        {
        }

        public void OnPointerDown(PointerEventData data) //move the menu under the screen, exit the pause
        { 
            // Subtracting Vector3.down raises y by 1000. This cancels the -1000 offset Pause1
            // applies, so the four buttons return to where Pause1.Start left them.
            mm.transform.position -= Vector3.down * 1000;
            c.transform.position -= Vector3.down * 1000; 
            f.transform.position -= Vector3.down * 1000;
            restart.transform.position -= Vector3.down * 1000;
            // Resetting pau lets the pause button pause again.
            Pause1.pau = 0;
            // Restores normal speed after Pause1 set it to 0.
            Time.timeScale = 1;
        }
        public void OnPointerUp(PointerEventData data){}
    }
}
