/*
 * Destroys box-collider objects tagged "bomb" 0.1 s after they enter this trigger, and counts
 * capsule-collider objects tagged "Metal" in the shared static Flesh_Counter.
 */
using UnityEngine;

public class bombTrigger : MonoBehaviour
{
	public static int Flesh_Counter;
	public static bool isBombPicked;

	// Use this for initialization
	void Start ()
	{
		isBombPicked = false;

	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	void OnTriggerEnter(Collider other){

		BoxCollider box = other.GetComponent<BoxCollider>();
		if (box != null && box.tag == "bomb") {
				
			Destroy(other.gameObject, .1f);
		}

		CapsuleCollider capsule = other.GetComponent<CapsuleCollider>();
		if (capsule != null && capsule.tag == "Metal") {

			Flesh_Counter++;

			print ("Follow mw Robot");
		}
	}


}
