using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityStandardAssets.CrossPlatformInput
{
    /// <summary>
    /// Pause button. It shows the four menu buttons and stops time.
    /// </summary>
    public class Pause1 : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        public GameObject mm; // define buttons
        public GameObject c;
        public GameObject f;
        public GameObject restart;
        /// <summary>
        /// 0 means running and 1 means paused. Continue, GoToMainMenu and the Restart buttons all
        /// reset it to 0.
        /// </summary>
        public static float pau = 0; // static variable (pass the values between the scrips)


        private void OnEnable()
        {
        }
        void Start()
        {
            // Subtracting Vector3.down raises y by 1000. Continue applies the same offset to put
            // the buttons back here.
            restart.transform.position -= Vector3.down * 1000; // move all buttons under the screen at the start of the game
            mm.transform.position -= Vector3.down * 1000;
            c.transform.position -= Vector3.down * 1000;
            f.transform.position -= Vector3.down * 1000;
            
        }

        public void OnPointerDown(PointerEventData data) //while you press the pause button, it paused the game and moved the buttons to the screen
        {
            // The guard stops a second press from moving the buttons another 1000 while already
            // paused.
            if (pau == 0)
            {
                 // Multiplying by -1000 lowers y by 1000, the reverse of the offset applied in
                 // Start.
                 mm.transform.position -= Vector3.down * -1000;
                 c.transform.position -= Vector3.down * -1000;
                 f.transform.position -= Vector3.down * -1000;
                 restart.transform.position -= Vector3.down * -1000;
                pau = 1;
                // A time scale of 0 freezes time-based movement until Continue or a scene load
                // sets it back to 1.
                Time.timeScale = 0;
            }

           
        }

        public void OnPointerUp(PointerEventData data){}
    }
}
