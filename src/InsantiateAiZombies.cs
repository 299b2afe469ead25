using UnityEngine;

public class InsantiateAiZombies : MonoBehaviour
{

	public static int SpawnCount;
	public static int total_bombs;

	public GameObject[] SpawnPosition;
	public GameObject Enemy;


	// Use this for initialization
	void Start ()
	{

		// The zombie target, captured before Update counts the zombies down.
		total_bombs = SpawnCount;

	}
	
	// Update is called once per frame
	void Update ()
	{

		// One zombie a frame, from the highest spawn position down.
		if (SpawnCount > 0) {
			Instantiate (Enemy, SpawnPosition [SpawnCount-1].transform.position, SpawnPosition [SpawnCount-1].transform.rotation);
			SpawnCount--;
		}
	}
}
