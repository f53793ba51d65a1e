using UnityEngine;

public class PlayerMovement : MonoBehaviour
{
    public float playerSpeed;
    private Rigidbody2D player;

    private Vector2 playerDirection;

    // Start is called before the first frame update
    void Start()
    {
        player = GetComponent<Rigidbody2D>();
    }

    // Update is called once per frame
    void Update()
    {
        float horizontal = Input.GetAxisRaw("Horizontal");
        // The raw axis is -1, 0 or 1, and normalizing keeps it so.
        playerDirection = new Vector2(horizontal, 0).normalized;
    }

    void FixedUpdate() { 
        // Set in the physics step, and vertical velocity is always zero.
        player.velocity = new Vector2(playerDirection.x * playerSpeed, 0);
    }
}
