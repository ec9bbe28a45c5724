/*
 * Scrolls a renderer's main texture every frame in step with the main camera's horizontal
 * position, giving a parallax background.
 */
using UnityEngine;

public class BackgroundController : MonoBehaviour
{
    public float backgroundSpeed;
    public Renderer backgroundTexture;

    private void Update()
    {
        ScrollBackground(backgroundSpeed, backgroundTexture);
    }

    private void ScrollBackground(float scrollSpeed, Renderer rend)
    {
        // Offset grows with camera x. For example, x 20 at speed 0.05 gives an offset of 1,
        // applied as -1.
        var offset = Camera.main.transform.position.x * scrollSpeed;
        rend.material.SetTextureOffset("_MainTex", new Vector2(-offset, -0.001f));
    }
}
