using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityStandardAssets.CrossPlatformInput
{
    public class GoToMainMenu : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        private void OnEnable()
        {
        }

        /// <summary>
        /// Time scale and the pause flag are static and survive scene loads, so both are reset
        /// before loading scene 0.
        /// </summary>
        public void OnPointerDown(PointerEventData data) //this method bring you back to the main menu (first level) while pressing the button
        {
            Time.timeScale = 1;
            Pause1.pau = 0;
            Application.LoadLevel(0);
        }

        public void OnPointerUp(PointerEventData data){}
    }
}
