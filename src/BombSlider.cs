using UnityEngine;
using UnityEngine.UI;

public class BombSlider : MonoBehaviour
{
	

	float valus;
	// Use this for initialization
	void Start ()
	{
		
		// valus goes back to 1 whenever this component starts.
		valus = 1;
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
