/*
 * Holds a click stream and the shown on/off flag; setEnabled only records the flag, and uiClick
 * pushes reach whatever has subscribed.
 */
using com.tinylabproductions.TLPLib.Reactive;
using UnityEngine;

namespace Assets.Code.Screens.Bindings {
  public class ToggleBinding : MonoBehaviour {
    public readonly Subject<Unit> uiClick = new Subject<Unit>();
    public bool shownEnabled;

    public void setEnabled(bool enabled) { shownEnabled = enabled; }
  }
}
