/*
 * Destroys an object named BeeHive that enters this trigger and then activates canv.
 */
using UnityEngine;

public class Bearbehaviour : MonoBehaviour
{
  public GameObject canv;
  void Start()
  {

  }

  void Update()
  {

  }

  void OnTriggerEnter(Collider col)
  {
    Debug.Log(col.transform.name);
    if (col.transform.name == "BeeHive")
    {
      Destroy(col.gameObject);
      canv.SetActive(true);
    }
  }
}
