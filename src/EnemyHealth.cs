using UnityEngine;
using UnityEngine.UI;

public class EnemyHealth : MonoBehaviour
{
    public int total_health;
    public GameObject Healthbar;
    public GameObject Player;
    public Image health_bar;
    // Start is called before the first frame update
    void Start()
    {
        Player = GameObject.FindWithTag("MainCamera");
    }

    // Update is called once per frame
    void Update()
    {
        
        // The bar shows only within 20 units of the "MainCamera"-tagged object, turned to face it
        // every frame.
        if(Vector3.Distance(Player.transform.position,transform.position)<=20){
            Healthbar.transform.LookAt(Player.transform);
            Healthbar.SetActive(true);
        }
        else{
            Healthbar.SetActive(false);
        }
    }
}
