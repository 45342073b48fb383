/*
 * Reloads the scene at build index 0 as soon as this trigger touches anything tagged Platform or
 * Rock.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CrashDetector : MonoBehaviour
{
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag == "Platform")
        {
            SceneManager.LoadScene(0);
        }
        if (other.tag == "Rock")
        {
            SceneManager.LoadScene(0);
        }
    }
}
