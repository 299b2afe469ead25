using UnityEngine;

public class SpawnerList : MonoBehaviour
{

	public static int amountThings;
	public static int total_bombs;

	public GameObject[] SpawnPosition;
	public GameObject Enemy;


	// Use this for initialization
	void Start ()
	{

		// The kill target of level mode, captured before Update counts the enemies down.
		total_bombs = amountThings;

	}
	
	// Update is called once per frame
	void Update ()
	{

		// One enemy a frame, from the highest spawn position down.
		if (amountThings > 0) {
			Instantiate (Enemy, SpawnPosition [amountThings-1].transform.position, SpawnPosition [amountThings-1].transform.rotation);
			amountThings--;
		}
	}
}
