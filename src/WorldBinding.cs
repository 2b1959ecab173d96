/*
 * Declares a MonoBehaviour whose only content is the empty nested PlayerHp type.
 */
using UnityEngine;

namespace Assets.Code {
  public class WorldBinding : MonoBehaviour {
    public class PlayerHp {}
  }
}
