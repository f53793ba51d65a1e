/*
 * Removes this object when it touches a border, and destroys the Player-tagged object found at
 * start when touched by the player.
 */
using UnityEngine;

public class Enemy : MonoBehaviour
{
    private GameObject player;


    // Start is called before the first frame update
    void Start()
    {
        player = GameObject.FindGameObjectWithTag("Player");
    }

    private void OnTriggerEnter2D(Collider2D collision) {
        if (collision.tag == "border") {
            Destroy(gameObject);
        }
        else if (collision.tag == "Player") {
            Destroy(player);
        }
    }

}
