/*
 * Moves and turns the player from the input axes and drives the isWalking animation. Inside a
 * trigger, the Pick Up axis picks up or drops an item. The held flag marks a carried item, and the
 * bee and bunny scripts clear it when they consume one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Stikmoveiso : MonoBehaviour
{
  public float movementSpeed = 5.0f;
  Animator anim;
  public GameObject holdspot;
  public bool held;

  void Start()
  {
    anim = GetComponent<Animator>();
    anim.SetBool("isWalking", false);
  }

  void Update()
  {
    ControlPlayer();

  }

  void ControlPlayer()
  {
    float horizontal = Input.GetAxis("Horizontal");
    float vertical = Input.GetAxis("Vertical");

    Vector3 movementDir = new Vector3(horizontal, 0, vertical);

    if (movementDir != Vector3.zero)
    {
      // Turns 15% of the way toward the move direction each frame. A zero vector is excluded
      // because LookRotation needs a direction.
      transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(movementDir), 0.15f);
      anim.SetBool("isWalking", true);
    }
    else
    {
      anim.SetBool("isWalking", false);
    }

    transform.Translate(movementDir * movementSpeed * Time.deltaTime, Space.World);
  }

  void PickUp(Collider col)
  {
    if (col.name == "BeeHive" || col.name == "Flower" || col.name == "Carrot")
    {
      // Kinematic keeps physics from pulling the item off holdspot while it is parented.
      col.GetComponent<Rigidbody>().isKinematic = true;
      col.transform.SetParent(holdspot.transform);
      col.transform.position = holdspot.transform.position;
      held = true;
    }
  }

  void DropOb(Collider col)
  {
    col.GetComponent<Rigidbody>().isKinematic = false;
    col.transform.SetParent(null);
    col.transform.position = holdspot.transform.position;
  }

  void OnTriggerStay(Collider col)
  {
    float pickUp;

    pickUp = Input.GetAxis("Pick Up");

    // A negative axis picks up and a positive one drops. The parent check drops only the carried
    // item when several triggers overlap.
    if (pickUp < 0 && held == false)
    {
      PickUp(col);
      waiter();
    }
    else if (pickUp > 0 && held == true && col.transform.parent == holdspot.transform)
    {
      DropOb(col);
      waiter();
      held = false;
    }
    Debug.Log(pickUp);

  }
  IEnumerator waiter()
  {
    yield return new WaitForSeconds(2);
  }
}
