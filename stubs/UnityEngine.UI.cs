// Stand-in for Unity's UI package (namespace UnityEngine.UI). Not Unity's code: the components keep
// their values (text, sprite, fill, toggle state) so that the start program can show them.
using System;

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Image : Behaviour
	{
		public Sprite sprite;
		float fill = 1;

		public float fillAmount
		{
			get { return fill; }
			set { fill = Math.Clamp(value, 0f, 1f); }
		}
	}

	public class Toggle : Behaviour
	{
		bool on;
		/// <summary>Called when isOn changes value, as the scene wires a toggle to its handler.</summary>
		public Action<bool> onValueChanged;

		public bool isOn
		{
			get { return on; }
			set
			{
				if (on == value) return;
				on = value;
				if (onValueChanged != null) onValueChanged(value);
			}
		}
	}

	public class Button : Behaviour { }
}
