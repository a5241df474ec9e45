/*
 * Holds the shared happy-couple and broken-heart lists, published through a static handle on
 * Awake; making a character available also removes it from the broken hearts.
 */
using System.Collections.Generic;
using UnityEngine;
public class TinderCharacterManager : MonoBehaviour
{
  public static TinderCharacterManager instance;
  public List<TinderCharacter> happyCouples = new List<TinderCharacter>();
  public List<TinderCharacter> brokenHearts = new List<TinderCharacter>();

  void Awake()
  {
    instance = this;
  }

  public void SetCharacterAvailable(TinderCharacter c, bool available)
  {
    c.available = available;
    // A character available again is no longer a broken heart
    if(available){
      brokenHearts.Remove(c);
    }
  }
}
