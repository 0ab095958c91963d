/*
 * Turns this object and its camera with MouseLook only while an outside caller holds a flag on.
 * Start hands both transforms to MouseLook once, and each frame Update, if the flag is set, lets
 * MouseLook rotate them unless time is frozen.
 */
using System;
using UnityEngine;

namespace UnityStandardAssets.Characters.FirstPerson
{
    public class RigidbodyFirstPersonController1 : MonoBehaviour
    {
        [Serializable]
        public class MovementSettings
        {
            public float BackwardSpeed = 4.0f;                  
            public float StrafeSpeed = 4.0f;                    
            public KeyCode RunKey = KeyCode.LeftShift;         
            public float JumpForce = 30f;                      
        }

        public Camera cam;
        private bool press = false;
        public MouseLook mouseLook = new MouseLook();

        /// <summary>
        /// The flag stays at the last value passed, so rotation continues every frame until this is
        /// called with false.
        /// </summary>
        public void Pressssed(bool pressed)
        {
            press = pressed;
        }

        private void Start()
        {
            // cam must be assigned before Start runs, since its transform is read here.
            mouseLook.Init(transform, cam.transform);
        }
        
        // Update is called once per frame
        private void Update()
        {
            if (press)
            {
                RotateView();
            }
        }

        float m_YRotation;

        private void RotateView()
        {
            print("ROTATE");
            //avoids the mouse looking if the game is effectively paused
            if (Mathf.Abs(Time.timeScale) < float.Epsilon) return;

            mouseLook.LookRotation (transform, cam.transform);
        }


    }
}
