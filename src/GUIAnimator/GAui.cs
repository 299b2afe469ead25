using UnityEngine;

namespace GUIAnimator
{	
	/// <summary>
	/// Each start hook calls its GUIAnim base first and adds nothing more, so all behavior is
	/// GUIAnim's. Code added after a base call runs after that call returns.
	/// </summary>
	public class GAui : GUIAnim
	{		
		// Use this for awakening values
		public override void Anim_Awake()
		{	
			// do base awake function
			base.Anim_Awake();		
		}
		
		// Use this for initialization
		public override void Anim_Start()
		{
		}
	
		// Update is called once per frame
		void Update()
		{
		}
	
		/*
		 * IN ANIMATIONS
		 */
		public override void Anim_In_Move()
		{
			// do base function first
			base.Anim_In_Move();
		}
	
		/// <summary>
		/// The Complete hooks are empty, so finishing a move, rotate, scale or fade does nothing
		/// extra here.
		/// </summary>
		public override void Anim_In_MoveComplete()
		{
		}
	
		public override void Anim_In_Rotate()
		{
			// do base function first
			base.Anim_In_Rotate();
		}
	
		public override void Anim_In_RotateComplete()
		{
		}
	
		public override void Anim_In_Scale()
		{
			// do base function first
			base.Anim_In_Scale();
		}
	
		public override void Anim_In_ScaleComplete()
		{
		}
	
		public override void Anim_In_Fade()
		{
			// do base function first
			base.Anim_In_Fade();
		}
	
		public override void Anim_In_FadeComplete()
		{
		}
	
		/// <summary>
		/// Empty, so finishing all in-animations triggers nothing from this class.
		/// </summary>
		public override void Anim_In_AllComplete()
		{
		}
	
		/*
		 * OUT ANIMATIONS
		 */
		public override void Anim_Out_Move()
		{
			// do base function first
			base.Anim_Out_Move();
		}
	
		public override void Anim_Out_MoveComplete()
		{
		}
	
		public override void Anim_Out_Rotate()
		{
			// do base function first
			base.Anim_Out_Rotate();
		}
	
		public override void Anim_Out_RotateComplete()
		{
		}
	
		public override void Anim_Out_Scale()
		{
			// do base function first
			base.Anim_Out_Scale();
		}
	
		public override void Anim_Out_ScaleComplete()
		{
		}
	
		public override void Anim_Out_Fade()
		{
			// do base function first
			base.Anim_Out_Fade();
		}
	
		public override void Anim_Out_FadeComplete()
		{
		}
	
		/// <summary>
		/// Empty, so finishing all out-animations triggers nothing from this class.
		/// </summary>
		public override void Anim_Out_AllComplete()
		{
		}
	
		/*
		 * IDLE ANIMATIONS
		 */
		public override void Anim_Idle_RotationLoop(float delay)
		{
			// do base function first
			base.Anim_Idle_RotationLoop(delay);
		}
	
		/// <summary>
		/// The Stop hooks only forward to the base.
		/// </summary>
		public override void Anim_Idle_StopRotationLoop()
		{
			// do base function first
			base.Anim_Idle_StopRotationLoop();
		}
	
		public override void Anim_Idle_ScaleLoop(float delay)
		{
			// do base function first
			base.Anim_Idle_ScaleLoop(delay);
		}
	
		public override void Anim_Idle_StopScaleLoop()
		{
			// do base function first
			base.Anim_Idle_StopScaleLoop();
		}
	
		public override void Anim_Idle_FadeLoop(float delay)
		{
			// do base function first
			base.Anim_Idle_FadeLoop(delay);
		}
	
		public override void Anim_Idle_StopFadeLoop()
		{
			// do base function first
			base.Anim_Idle_StopFadeLoop();
		}
	}	
}
