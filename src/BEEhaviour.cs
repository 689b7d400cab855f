/*
 * Trades a Flower for a hive: a Flower touching this trigger is destroyed and the reward hive
 * shown.
 */
using UnityEngine;

public class BEEhaviour : MonoBehaviour
{
  public GameObject disphive;
  public GameObject rewhive;
  public GameObject playerz;

  void Start()
  {

  }

  void Update()
  {

  }
  void OnTriggerEnter(Collider col)
  {
    Debug.Log(col.transform.name);
    if (col.transform.name == "Flower")
    {
      Destroy(col.gameObject);
      disphive.SetActive(false);
      rewhive.SetActive(true);
      // Frees the player to pick up again.
      playerz.GetComponent<Stikmoveiso>().held = false;
    }
  }
}
