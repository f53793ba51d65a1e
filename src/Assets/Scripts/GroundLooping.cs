/*
 * Scrolls a renderer's material texture horizontally each frame by groundSpeed units per second,
 * scaled by deltaTime.
 */
using UnityEngine;

public class GroundLooping : MonoBehaviour
{
    public float groundSpeed;
    public Renderer groundRenderer;

    // Update is called once per frame
    void Update()
    {
        groundRenderer.material.mainTextureOffset = groundRenderer.material.mainTextureOffset + new Vector2(groundSpeed * Time.deltaTime, 0);
    }
}
