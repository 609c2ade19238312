using UnityEngine;

public class Movement : MonoBehaviour
{
    public float playerSpeed;
    public Rigidbody2D rb;
    
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        MovePlayer();
    }

    void MovePlayer() {
        float move = Input.GetAxisRaw("Horizontal");
        // Keeps the current vertical velocity so gravity and jumps survive; raw axis gives -1, 0
        // or 1, so speed 5 yields exactly -5, 0 or 5.
        rb.velocity = new Vector2(move * playerSpeed, rb.velocity.y);
    }
}
