/*
 * Scrolls a renderer's material texture vertically each frame by backgroundSpeed units per second,
 * frame-rate independent via deltaTime.
 */
using UnityEngine;

public class BackgroundLooping : MonoBehaviour
{
    public float backgroundSpeed;
    public Renderer backgroundRenderer;
    

    // Update is called once per frame
    void Update()
    {
        backgroundRenderer.material.mainTextureOffset = backgroundRenderer.material.mainTextureOffset + new Vector2(0, backgroundSpeed * Time.deltaTime);
    }
}
