/*
 * Declares a MonoBehaviour with no fields or behaviour of its own.
 */
using UnityEngine;

namespace Assets.Code.Screens.Bindings {
  public class PausePanelBinding : MonoBehaviour {}
}
