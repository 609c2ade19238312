using UnityEngine;

public class Teleport : MonoBehaviour
{
    public GameObject Portal;
    
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
       
    }
    
        void OnTriggerEnter2D(Collider2D collision) {
            
            if (collision.tag == "Player") {
              // Moves the whole object by transform; the rigidbody keeps its velocity, so the
              // player carries momentum out of the portal.
              collision.gameObject.transform.position = Portal.transform.position;
            
            }
        }
}
