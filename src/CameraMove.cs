using UnityEngine;

public class CameraMove : MonoBehaviour
{
    public int MoveSpeed;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Moves along local z at MoveSpeed units per second: 10 at 50 fps is 0.2 per frame.
        transform.Translate(0, 0, (Time.deltaTime * MoveSpeed));
    }
}
