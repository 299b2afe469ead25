using UnityEngine;

public class bombsInsantiate : MonoBehaviour
{

	public static int SpawnCount;
	public static int total_bombs;

	public GameObject[] SpawnPosition;
	public GameObject Enemy;


	// Use this for initialization
	void Start ()
	{

		// Start runs before the first Update, so this captures the full count before Update counts
		// it down.
		total_bombs = SpawnCount;

	}
	
	// Update is called once per frame
	void Update ()
	{

		// Spawns one bomb per frame from the highest index down. A count of 3 uses positions 2, 1
		// and 0 over three frames. The count must not exceed SpawnPosition.Length.
		if (SpawnCount > 0) {
			Instantiate (Enemy, SpawnPosition [SpawnCount-1].transform.position, SpawnPosition [SpawnCount-1].transform.rotation);
			SpawnCount--;
		}
	}
}
