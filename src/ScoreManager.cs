using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

/// <summary>
/// Mirrors the manager's happy-couple and broken-heart counts, refreshing the display only on
/// frames where a count differs from last time.
/// </summary>
public class ScoreManager : MonoBehaviour
{

  [Header("HAPPY COUPLES")]
  public Text happyCoupleText; // <Text> your 'Score' UI Text
  private int happyScore; // The actual int numerical value of your score
  private int happyScorePrev;
  public List<GameObject> enableOnlyWhenNonZeroHappyCouples = new List<GameObject>();
  public UnityEvent happyScoreChanged= new UnityEvent();
  public ParticleSystem happyScoreParticles;

  [Header("BROKEN HEARTS")]
  public Text brokenHeartText; 
  private int brokenScore;
  private int brokenScorePrev;
  public List<GameObject> enableOnlyOnNonZeroBrokenHearts = new List<GameObject>();
  public UnityEvent brokenScoreChanged = new UnityEvent();
  public ParticleSystem brokenHeartParticles;

  void OnEnable()
  {
    // We want these values to be reset every time the game is restarted
    happyScore = 0;
    happyScorePrev = 0;
    // Passing false sets text to 0 and hides the listed objects without playing particles or
    // raising the event.
    Update_HappyScore(false);
    // We want these values to be reset every time the game is restarted
    brokenScore = 0;
    brokenScorePrev = 0;
    Update_BrokenScore(false);
  }

  void Update ()
  {
    // The score is read fresh each frame, so a drop (such as after revival) also counts as a
    // change.
    happyScore = TinderCharacterManager.instance.happyCouples.Count;
    // If happyscore has changed, we want to update the text
    if(happyScore != happyScorePrev){
      Update_HappyScore();
    }
    brokenScore = TinderCharacterManager.instance.brokenHearts.Count;
    // If brokenscore has changed, we want to update the text
    if(brokenScore != brokenScorePrev){
      Update_BrokenScore();
    }
  }

  void Update_BrokenScore(bool withFeedback=true){
    // Recorded first so the next frame sees no difference and does not repeat the feedback.
    brokenScorePrev = brokenScore;
    brokenHeartText.text = brokenScore.ToString();
    foreach(GameObject g in enableOnlyOnNonZeroBrokenHearts){
      // Shown only while at least one broken heart exists.
      g.SetActive(brokenScore>0);
    }
    // False only when called from OnEnable.
    if(withFeedback){
      brokenHeartParticles.Play();
      brokenScoreChanged?.Invoke();
    }
  }

  void Update_HappyScore(bool withFeedback=true){
    happyScorePrev = happyScore;
    happyCoupleText.text = happyScore.ToString();
    foreach(GameObject g in enableOnlyWhenNonZeroHappyCouples){
      g.SetActive(happyScore>0);
    }
    if(withFeedback){
      happyScoreParticles.Play();
      happyScoreChanged?.Invoke();
    }
  }

}
