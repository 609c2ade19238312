/*
 * Restarts the current level when the player enters this trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;

public class Reset : MonoBehaviour
{
    public GameObject player;
    private void OnTriggerEnter2D(Collider2D collision) {
        if (player.tag == collision.tag) {
            // Reloads by the active scene's name, so one script serves whichever level holds it.
            SceneManager.LoadScene(SceneManager.GetActiveScene().name);
            Console.WriteLine("Resseting Level");
        }
    }
}
