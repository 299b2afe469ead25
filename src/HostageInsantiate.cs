/*
 * Spawns one Enemy per frame at SpawnPosition[SpawnCount-1], counting SpawnCount down to zero;
 * total_bombs keeps the count as it stood at Start.
 */
using UnityEngine;

public class HostageInsantiate : MonoBehaviour
{
    public static int SpawnCount;
    public static int total_bombs;
    public GameObject[] SpawnPosition;
    public GameObject Enemy;

    // Use this for initialization
    void Start()
    {
        total_bombs = SpawnCount;
    }

    // Update is called once per frame
    void Update()
    {

        if (SpawnCount > 0)
        {
            // A SpawnCount of 3 spawns at indexes 2, 1, 0.
            Instantiate(Enemy, SpawnPosition[SpawnCount - 1].transform.position, SpawnPosition[SpawnCount - 1].transform.rotation);
            SpawnCount = SpawnCount - 1;
           
        }
    
    }
}
