/*
 * Shows the game-over panel once no Player-tagged object exists; Reset reloads the active scene by
 * name, restarting it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameOver : MonoBehaviour
{
    public GameObject gameOverPanel;
    // Update is called once per frame
    void Update()
    {
        if (GameObject.FindGameObjectWithTag("Player") == null) {
            gameOverPanel.SetActive(true);
        }
    }

    public void Reset() {
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
}
