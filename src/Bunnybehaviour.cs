/*
 * Trades a Carrot for a flower: a Carrot entering this trigger is destroyed, dispflow is hidden
 * and rewflow is shown.
 */
using UnityEngine;

public class Bunnybehaviour : MonoBehaviour
{
  public GameObject dispflow;
  public GameObject rewflow;
  public GameObject playerz;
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
    if (col.transform.name == "Carrot")
    {
      Destroy(col.gameObject);
      dispflow.SetActive(false);
      rewflow.SetActive(true);
      // Clears held, since the carried carrot is gone.
      playerz.GetComponent<Stikmoveiso>().held = false;
    }
  }
}
