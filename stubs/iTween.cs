// Stand-in for the iTween tweening library. Not iTween's code: MoveTo moves the target toward the
// "position" Transform at "speed" units per second of scaled time, then sends "oncomplete" to
// "oncompletetarget" (a missing receiver is ignored, as with SendMessage).
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	Transform destination;
	float speed;
	GameObject oncompletetarget;
	string oncomplete;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		iTween tween = target.AddComponent<iTween>();
		tween.destination = (Transform)args["position"];
		tween.speed = Convert.ToSingle(args["speed"]);
		tween.oncompletetarget = args["oncompletetarget"] as GameObject;
		tween.oncomplete = args["oncomplete"] as string;
	}

	void Update()
	{
		Vector3 from = transform.position;
		float left = Vector3.Distance(from, destination.position);
		float step = speed * Time.deltaTime;
		if (step < left)
		{
			transform.position = from + (destination.position - from) * (step / left);
			return;
		}
		transform.position = destination.position;
		Destroy(this, 0);
		enabled = false;
		if (oncompletetarget != null && oncomplete != null)
			Engine.SendMessage(oncompletetarget, oncomplete);
	}
}
