/*
 * On a UI button press, reloads scene index 4 after undoing the pause that Pause1 sets.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityStandardAssets.CrossPlatformInput
{
    public class Restart4 : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        private void OnEnable()
        {
        }

        public void OnPointerDown(PointerEventData data) //restart the fourth level while pressing the button
        {
            // Time.timeScale and Pause1.pau outlive the scene load, so both are reset first.
            Time.timeScale = 1;
            Pause1.pau = 0;
            Application.LoadLevel(4);
        }

        public void OnPointerUp(PointerEventData data){}
    }
}
