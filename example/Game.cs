// Plays the engine's part.
using UnityEngine;

public class Game
{
  public List<GameObject> objects = new();
  List<Collider> bodies = new();
  /// <summary>
  /// Pairs currently overlapping. HashSet.Add returns true only for a new pair, which chooses
  /// OnTriggerEnter over OnTriggerStay, and removing a pair when the two part lets a later overlap
  /// enter again.
  /// </summary>
  HashSet<(Collider, GameObject)> inside = new();

  public Game()
  {
    GameObject player = Add("Player", 0), hold = Add("HoldSpot", 0);
    hold.transform.SetParent(player.transform);
    player.AddComponent<Animator>();
    player.AddComponent<Stikmoveiso>().holdspot = hold;
    Add("Camera", 0).AddComponent<CameraMoveIso>();
    Add("Carrot", 2, true);
    Bunnybehaviour bunny = Add("Bunny", 4, true).AddComponent<Bunnybehaviour>();
    bunny.dispflow = Add("DisplayFlower", 4);
    bunny.rewflow = Add("Flower", 4, true, false);
    bunny.playerz = player;
    BEEhaviour bee = Add("Bee", 6, true).AddComponent<BEEhaviour>();
    bee.disphive = Add("DisplayHive", 6);
    bee.rewhive = Add("BeeHive", 6, true, false);
    bee.playerz = player;
    Add("Bear", 8, true).AddComponent<Bearbehaviour>().canv = Add("Canvas", 8, false, false);
    // Start runs only after every reference above is wired. It also goes to inactive objects, such
    // as Flower, BeeHive and Canvas.
    objects.ForEach(o => o.SendMessage("Start"));
  }

  GameObject Add(string name, float x, bool body = false, bool active = true)
  {
    GameObject o = new(name);
    o.transform.position = new(x, 0, 0);
    o.SetActive(active);
    if (body)
    {
      bodies.Add(o.AddComponent<Collider>());
      o.AddComponent<Rigidbody>();
    }
    objects.Add(o);
    return o;
  }

  public GameObject Find(string name) => objects.Find(o => o.name == name);

  public void Run(float horizontal, float vertical, float pickUp, int frames)
  {
    Input.axes = new() { ["Horizontal"] = horizontal, ["Vertical"] = vertical, ["Pick Up"] = pickUp };
    while (frames-- > 0)
    {
      // The active list is taken once, before any Update runs, so an object switched on during
      // this frame's updates first updates next frame.
      objects.FindAll(o => o.activeSelf).ForEach(o => o.SendMessage("Update"));
      foreach (Collider body in bodies)
      {
        foreach (GameObject other in objects)
        {
          // Only x and z are compared, so height is ignored. For example, the player at x 2.9
          // overlaps the Carrot at 2 (|d.x| is 0.9), and at x 3 it overlaps both the Carrot and
          // the Bunny.
          Vector3 d = body.transform.position + other.transform.position * -1;
          if (body.gameObject == other || !body.gameObject.activeSelf || !other.activeSelf || Math.Abs(d.x) > 1 || Math.Abs(d.z) > 1)
          {
            inside.Remove((body, other));
          }
          else
          {
            other.SendMessage(inside.Add((body, other)) ? "OnTriggerEnter" : "OnTriggerStay", body);
          }
        }
      }
    }
  }

  public static void Main()
  {
    Game game = new();
    for (string line; (line = Console.ReadLine()) != null;)
    {
      // Each line holds horizontal, vertical and Pick Up values, plus an optional frame count that
      // is truncated to int and defaults to 1. A token that is not a number, or fewer than three
      // tokens, throws.
      float[] keys = Array.ConvertAll(line.Split(' '), float.Parse);
      game.Run(keys[0], keys[1], keys[2], keys.Length > 3 ? (int)keys[3] : 1);
      Transform player = game.Find("Player").transform;
      Console.WriteLine(string.Join(" ", player.position, player.GetComponent<Animator>().GetBool("isWalking"),
        game.Find("Camera").transform.position, string.Join(" ", game.objects.FindAll(o => o.activeSelf).ConvertAll(o => o.name))));
    }
  }
}
