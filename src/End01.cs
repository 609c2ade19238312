/*
 * Sends the player to Level02 on entering this trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;


public class End01 : MonoBehaviour
{
    public GameObject player;
    private void OnTriggerEnter2D(Collider2D collision) {
        // Matches by tag, so any object sharing the player's tag counts.
        if (player.tag == collision.tag) {
            SceneManager.LoadScene("Level02");
            Console.WriteLine("Loading Next Level");
        }
    }
}
