/*
 * Drives a fresh Game for each test, since xUnit builds a new Tests instance per test. Each test
 * feeds fixed axis values for set frame counts, then checks positions, the isWalking flag and
 * which objects are active.
 */
using UnityEngine;
using Xunit;

public class Tests
{
  Game game = new();

  Transform At(string name) => game.Find(name).transform;

  [Fact]
  public void WalkingMovesAndTurnsThePlayerAndPansTheCamera()
  {
    game.Run(1, 0, 0, 20);
    Transform player = At("Player");
    Animator anim = player.GetComponent<Animator>();
    Assert.True(player.position.x > 1.9f && player.rotation.Y > 0.6f && anim.GetBool("isWalking") && player.position == At("Camera").position);
    game.Run(0, 0, 0, 1);
    Assert.False(anim.GetBool("isWalking"));
  }

  [Fact]
  public void PickUpCarriesTheCarrotAndDropLeavesIt()
  {
    game.Run(1, 0, 0, 15);
    game.Run(0, 0, -1, 1);
    game.Run(0, 1, 0, 10);
    Rigidbody carrot = At("Carrot").GetComponent<Rigidbody>();
    Assert.True(carrot.isKinematic && At("Carrot").position == At("Player").position);
    game.Run(0, 0, 1, 1);
    game.Run(0, -1, 0, 10);
    Assert.True(!carrot.isKinematic && At("Carrot").position.z > 0.9f);
    game.Run(0, 0, -1, 1);
    game.Run(1, 0, 0, 25);
    game.Run(0, 0, -1, 1);
    game.Run(0, 0, 1, 1);
    Assert.Null(At("Flower").parent);
  }

  [Fact]
  public void AnimalsTradeUpToTheClosingScreen()
  {
    string[] chain = { "Carrot", "Flower", "BeeHive", "Canvas" };
    game.Run(1, 0, 0, 20);
    // Each pass presses Pick Up for one frame, then walks right 20 more frames toward the animal
    // two units further on. It then expects chain[i] switched off and chain[i + 1] switched on.
    for (int i = 0; i < 3; i++)
    {
      game.Run(0, 0, -1, 1);
      game.Run(1, 0, 0, 20);
      Assert.True(!game.Find(chain[i]).activeSelf && game.Find(chain[i + 1]).activeSelf);
    }
  }
}
