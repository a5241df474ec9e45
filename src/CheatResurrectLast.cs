using UnityEngine;
public class CheatResurrectLast : MonoBehaviour
{
  public KeyCode cheatKey = KeyCode.R;
  // Update is called once per frame
  void Update()
  {
    // GetKeyDown is true only on the frame the key goes down, so holding it revives once.
    if(Input.GetKeyDown(cheatKey)){
      // Get a copy of the broken hearts, as reviving removes them
      foreach(TinderCharacter c in TinderCharacterManager.instance.brokenHearts.ToArray()){
        // Revive them
        TinderCharacterManager.instance.SetCharacterAvailable(c, true);
      }
    }
  }
}
