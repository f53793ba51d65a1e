/*
 * Accumulates elapsed seconds while a Player-tagged object exists and shows the whole-second
 * count, truncated, in a text label.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    public Text scoreText;
    private float score;


    // Update is called once per frame
    void Update()
    {
        if (GameObject.FindGameObjectWithTag("Player") != null) {
            score = score + Time.deltaTime;
            scoreText.text = ((int)score).ToString();
        }
    }
}
