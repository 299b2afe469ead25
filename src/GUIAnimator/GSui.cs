using UnityEngine;

namespace GUIAnimator
{	
	/// <summary>
	/// Both system hooks are empty, so this adds nothing to GUIAnimSystem.
	/// </summary>
	public class GSui : GUIAnimSystem
	{
		// Use this for initialization
		public override void GUIAnimSystemStart()
		{
		}
	
		// called once per frame
		public override void GUIAnimSystemUpdate()
		{
		}
	}
}
