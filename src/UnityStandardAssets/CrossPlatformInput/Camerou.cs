/*
 * Switches between two cameras on each press of a UI button: OnEnable starts on cam1, and c
 * records which camera is live, so each press enables the other one and disables the current one.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace UnityStandardAssets.CrossPlatformInput
{
    public class Camerou : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        public Camera cam1;// define camera 1
        public Camera cam2;// define camera 2
        /// <summary>
        /// 1 means cam1 is live, 2 means cam2.
        /// </summary>
        private float c = 1;

        private void OnEnable()
        {
            cam1.enabled = true;
            cam2.enabled = false;
        }

        public void OnPointerDown(PointerEventData data)// this method switches the view when 
        {                                               //the camera button is pressed
            if (c == 1)
            {
                cam2.enabled = true;
                cam1.enabled = false;
                c = 2;
            }
            else
            {
                cam1.enabled = true;
                cam2.enabled = false;
                c = 1;
            }
        }

        /// <summary>
        /// Empty; needed only to satisfy IPointerUpHandler.
        /// </summary>
        public void OnPointerUp(PointerEventData data){}
    }
}
