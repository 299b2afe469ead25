using UnityEngine;

namespace GUIAnimatorDemo
{
    public class GA_UUI_DemoBasicControlledByScriptsShowRotateLoop : MonoBehaviour
    {
        // timer viriables
        float m_WaitTimeCount = 0.0F;
        /// <summary>
        /// Seconds the button stays hidden after a press. Update only counts down while
        /// m_WaitTimeCount is in (0, m_WaitTime], so a larger value would never count down.
        /// </summary>
        float m_WaitTime = 4.0F;

        // show animation button
        bool m_ShowAnimationButton = true;	

        /// <summary>
        /// Runs only on an enabled component. Turning auto animation off means nothing plays until
        /// PlayInAnims is called.
        /// </summary>
        void Awake()
        {
            if (enabled == true)
            {
                // set the GUI animation systems framerate
                GUIAnimator.GUIAnimSystem.Instance.m_GUISpeed = 1.0f;
                // disable auto animation
                GUIAnimator.GUIAnimSystem.Instance.m_AutoAnimation = false;	
            }
        }
	
        // Use this for initialization
        void Start()
        {
        }
	
        // Update is called once per frame
        void Update()
        {
            // count the time to wait before next interaction
            // [TIP] useful to stop players pressing a button too many times (could cause issues)
            if ((m_WaitTimeCount > 0) && (m_WaitTimeCount <= m_WaitTime))
            {
                // decrease wait time
                m_WaitTimeCount -= Time.deltaTime;

                // if we have reached the time we want to wait
                if (m_WaitTimeCount <= 0)
                {
                    // stop the count
                    m_WaitTimeCount = 0;
				
                    // toggle the button
                    m_ShowAnimationButton = !m_ShowAnimationButton;
                }	
            }	
        }

        /// <summary>
        /// The button is drawn only while no wait is running and m_ShowAnimationButton is true.
        /// Each finished wait flips that flag.
        /// </summary>
        void OnGUI()
        {
            // if we are not waiting to show anymore
            if (m_WaitTimeCount <= 0)
            {
                // rect for button
                Rect buttonSize5 = new Rect((Screen.width - 250) / 2, (Screen.height - 50) / 2, 250, 50);

                // if we are showing a button
                if (m_ShowAnimationButton == true && GUI.Button(buttonSize5, "Play Animations")) {
                    // Play In Animations for the 1st object
                    GUIAnimator.GUIAnimSystem.Instance.PlayInAnims(transform, true);
				
                    // start wait counter; its end flips the button back on
                    m_WaitTimeCount = m_WaitTime;				
                    m_ShowAnimationButton = false;
                }
            }
        }
    }
}
