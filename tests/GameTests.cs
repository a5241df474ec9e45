/*
 * Runs the score display and the revive cheat through SendMessage; the constructor wakes a fresh
 * manager per test, so its static handle and lists start new each time.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class: the tests share the manager instance and the key down
public class GameTests
{
  private TinderCharacterManager manager = new TinderCharacterManager();
  public GameTests() { manager.SendMessage("Awake"); }

  [Fact]
  public void ScoreShowsEachCountWithFeedbackOnlyWhenItChanges()
  {
    var score = new ScoreManager {
      happyCoupleText = new Text(), brokenHeartText = new Text(),
      happyScoreParticles = new ParticleSystem(), brokenHeartParticles = new ParticleSystem()
    };
    GameObject happyShown = new GameObject(), brokenShown = new GameObject();
    score.enableOnlyWhenNonZeroHappyCouples.Add(happyShown);
    score.enableOnlyOnNonZeroBrokenHearts.Add(brokenShown);
    int happyRaised = 0, brokenRaised = 0;
    score.happyScoreChanged.AddListener(() => happyRaised++);
    score.brokenScoreChanged.AddListener(() => brokenRaised++);
    // Text, shown, particles played, events raised
    string State() =>
      $"{score.happyCoupleText.text} {happyShown.activeSelf} {score.happyScoreParticles.playCount} {happyRaised} | " +
      $"{score.brokenHeartText.text} {brokenShown.activeSelf} {score.brokenHeartParticles.playCount} {brokenRaised}";

    score.SendMessage("OnEnable");
    Assert.Equal("0 False 0 0 | 0 False 0 0", State());
    manager.happyCouples.Add(new TinderCharacter());
    manager.brokenHearts.AddRange(new[] { new TinderCharacter(), new TinderCharacter() });
    score.SendMessage("Update");
    // One happy couple and two broken hearts: each text shows its count, each watched object turns
    // on, and each side plays particles and raises its event once.
    Assert.Equal("1 True 1 1 | 2 True 1 1", State());
    score.SendMessage("Update");
    // The counts are unchanged since the last Update, so nothing plays or fires again.
    Assert.Equal("1 True 1 1 | 2 True 1 1", State());
    manager.brokenHearts.Clear();
    score.SendMessage("Update");
    // Broken hearts dropping to zero hides their object but still counts as a change: a second
    // play and event, with the happy side untouched.
    Assert.Equal("1 True 1 1 | 0 False 2 2", State());
  }

  [Fact]
  public void CheatKeyRevivesEveryBrokenHeartOnlyInItsFrame()
  {
    var hearts = new[] { new TinderCharacter(), new TinderCharacter() };
    manager.brokenHearts.AddRange(hearts);
    var cheat = new CheatResurrectLast();
    // The key is static and outlives a test, so it is cleared before the frame that must not
    // revive.
    Input.keyDown = KeyCode.None;
    cheat.SendMessage("Update");
    Assert.Equal(2, manager.brokenHearts.Count);
    Input.keyDown = KeyCode.R;
    cheat.SendMessage("Update");
    Assert.Empty(manager.brokenHearts);
    Assert.All(hearts, c => Assert.True(c.available));
  }
}
