using UnityEngine;

public class HostageConvas : MonoBehaviour
{
    
	public GameObject Player;
	
	public GameObject health_;

    // Use this for initialization
    void Start()
    {
        Player = GameObject.FindWithTag("MainCamera");

        // Faces health_ toward the MainCamera-tagged object once, at Start only.
        health_.transform.LookAt(Player.transform);
    }

    // Update is called once per frame
    void Update()
    {

    }

}
