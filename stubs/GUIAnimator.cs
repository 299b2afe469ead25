// Stand-in for the GUIAnimator package (GUIAnim, GUIAnimSystem). Not the package's code: no tweening;
// playing the In animations shows the object and runs the In hooks, the Out ones run the Out hooks
// and hide it.
using System.Collections.Generic;
using UnityEngine;

namespace GUIAnimator
{
	public class GUIAnim : MonoBehaviour
	{
		void Awake() { Anim_Awake(); }
		void Start() { Anim_Start(); }

		public virtual void Anim_Awake() { }
		public virtual void Anim_Start() { }
		public virtual void Anim_In_Move() { }
		public virtual void Anim_In_MoveComplete() { }
		public virtual void Anim_In_Rotate() { }
		public virtual void Anim_In_RotateComplete() { }
		public virtual void Anim_In_Scale() { }
		public virtual void Anim_In_ScaleComplete() { }
		public virtual void Anim_In_Fade() { }
		public virtual void Anim_In_FadeComplete() { }
		public virtual void Anim_In_AllComplete() { }
		public virtual void Anim_Out_Move() { }
		public virtual void Anim_Out_MoveComplete() { }
		public virtual void Anim_Out_Rotate() { }
		public virtual void Anim_Out_RotateComplete() { }
		public virtual void Anim_Out_Scale() { }
		public virtual void Anim_Out_ScaleComplete() { }
		public virtual void Anim_Out_Fade() { }
		public virtual void Anim_Out_FadeComplete() { }
		public virtual void Anim_Out_AllComplete() { }
		public virtual void Anim_Idle_RotationLoop(float delay) { }
		public virtual void Anim_Idle_StopRotationLoop() { }
		public virtual void Anim_Idle_ScaleLoop(float delay) { }
		public virtual void Anim_Idle_StopScaleLoop() { }
		public virtual void Anim_Idle_FadeLoop(float delay) { }
		public virtual void Anim_Idle_StopFadeLoop() { }
	}

	public class GUIAnimSystem : MonoBehaviour
	{
		public static GUIAnimSystem Instance;
		public float m_GUISpeed = 1;
		public bool m_AutoAnimation = true;

		void Awake() { Instance = this; }
		void Start() { GUIAnimSystemStart(); }
		void Update() { GUIAnimSystemUpdate(); }

		public virtual void GUIAnimSystemStart() { }
		public virtual void GUIAnimSystemUpdate() { }

		/// <summary>Shows the object (and, with playOnAllChildren, its animated children) and runs their In hooks.</summary>
		public void PlayInAnims(Transform t, bool playOnAllChildren)
		{
			t.gameObject.SetActive(true);
			foreach (GUIAnim a in Anims(t, playOnAllChildren))
			{
				a.gameObject.SetActive(true);
				a.Anim_In_Move(); a.Anim_In_MoveComplete();
				a.Anim_In_Rotate(); a.Anim_In_RotateComplete();
				a.Anim_In_Scale(); a.Anim_In_ScaleComplete();
				a.Anim_In_Fade(); a.Anim_In_FadeComplete();
				a.Anim_In_AllComplete();
			}
		}

		/// <summary>Runs the Out hooks, then hides the object.</summary>
		public void PlayOutAnims(Transform t, bool playOnAllChildren)
		{
			foreach (GUIAnim a in Anims(t, playOnAllChildren))
			{
				a.Anim_Out_Move(); a.Anim_Out_MoveComplete();
				a.Anim_Out_Rotate(); a.Anim_Out_RotateComplete();
				a.Anim_Out_Scale(); a.Anim_Out_ScaleComplete();
				a.Anim_Out_Fade(); a.Anim_Out_FadeComplete();
				a.Anim_Out_AllComplete();
			}
			t.gameObject.SetActive(false);
		}

		static List<GUIAnim> Anims(Transform t, bool children)
		{
			List<GUIAnim> found = new List<GUIAnim>();
			GUIAnim own = t.GetComponent<GUIAnim>();
			if (own != null) found.Add(own);
			if (children)
				foreach (Transform c in t.children)
					found.AddRange(Anims(c, true));
			return found;
		}
	}
}
