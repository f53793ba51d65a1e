/*
 * Keeps one instance across scene loads; later duplicates destroy their own game object.
 */
using UnityEngine;

public class BGMusic : MonoBehaviour
{
    static BGMusic music;
    public void Awake() {
        if (music == null) {
            music = this;
            DontDestroyOnLoad(music);
        } else {
            Destroy(gameObject);
        }
	}
}
