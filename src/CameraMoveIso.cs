/*
 * Pans this object over the world XZ plane from the Horizontal and Vertical input axes.
 */
using UnityEngine;

public class CameraMoveIso : MonoBehaviour
{
  public float movementSpeed = 5.0f;

  void Start()
  {

  }

  void Update()
  {
    float horizontal = Input.GetAxis("Horizontal");
    float vertical = Input.GetAxis("Vertical");

    Vector3 movementDir = new Vector3(horizontal, 0, vertical);
    // Space.World ignores the object's own rotation, so a tilted camera still moves flat.
    transform.Translate(movementDir * movementSpeed * Time.deltaTime, Space.World);
  }
}
