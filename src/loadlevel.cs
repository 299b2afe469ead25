/*
 * Jumps straight to the scene at build index 7 when Start runs; the coroutine only waits.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class loadlevel : MonoBehaviour
{

    void Start()
    {
         SceneManager.LoadScene(7);
    }
    IEnumerator loadSceneAfterDelay(float waitbySecs)
    {
        yield return new WaitForSeconds(waitbySecs);
    }

    void Update()
    {
        
    }


    
}
