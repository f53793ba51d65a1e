/*
 * Spawns one of three prefabs, or a pair, at a random horizontal offset from this object,
 * repeating every timeEnemy seconds.
 */
using UnityEngine;

public class EnemyGenerator : MonoBehaviour
{
    public GameObject assignment;
    public GameObject quiz;
    public GameObject presentation;
    
    public float maxX;
    public float minX;
    

    public float timeEnemy;

    private float spawnTime;

    // Update is called once per frame
    void Update()
    {
        // spawnTime starts at zero, so the first spawn happens on the first frame.
        if (Time.time > spawnTime) {
            Spawn();
            spawnTime = Time.time + timeEnemy;
        }
    }

    void Spawn() {
        float randomX = Random.Range(minX, maxX);
        // Integer Random.Range excludes the upper bound, so count is 1 to 4; 4 spawns both
        // presentation and quiz, the quiz 10 units further right.
        int count = Random.Range(1,5);
        if (count == 1) {
            Instantiate(assignment, transform.position + new Vector3(randomX,0,0), transform.rotation);
        }
        else if (count == 2) {
            Instantiate(quiz, transform.position + new Vector3(randomX,0,0), transform.rotation);
        }
        else if (count == 3) {
            Instantiate(presentation, transform.position + new Vector3(randomX,0,0), transform.rotation);
        }
        else {
            Instantiate(presentation, transform.position + new Vector3(randomX,0,0), transform.rotation);
            Instantiate(quiz, transform.position + new Vector3(randomX + 10,0,0), transform.rotation);
        }
    }
}
