using UnityEngine;
public class TinderCharacter : MonoBehaviour
{
  // Whether this character can be matched again
  public bool available;
}
