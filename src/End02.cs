/*
 * Sends the player to Level03 when it enters this trigger.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;

public class End02 : MonoBehaviour
{
        public GameObject player;
    
        private void OnTriggerEnter2D(Collider2D collision) {
            // Tag comparison, so any collider sharing the player's tag loads the scene.
            if (player.tag == collision.tag) {
                SceneManager.LoadScene("Level03");
                Console.WriteLine("Loading Next Level");
            }
        }
}
