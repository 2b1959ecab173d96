/*
 * Drives a car without player input: Start initialises it and sets finished when its finish
 * trigger fires, and each physics step accelerates it forward while go is true.
 */
using com.tinylabproductions.TLPLib.Components.Interfaces;
using com.tinylabproductions.TLPLib.Functional;
using com.tinylabproductions.TLPLib.Reactive;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.Serialization;

namespace Assets.Code.Utils {
  public class CarAutoPlay : MonoBehaviour, IMB_Start, IMB_FixedUpdate {
    /// <summary>
    /// Keeps inspector values that were saved under the old field name boat.
    /// </summary>
    [FormerlySerializedAs("boat"), NotNull] public BaseCar car;
    public bool go;

    public IRxVal<bool> finished {
      get { return _finished; }
    }

    /// <summary>
    /// Starts false and only becomes true via the finish-trigger subscription; nothing here resets
    /// it.
    /// </summary>
    readonly IRxRef<bool> _finished = RxRef.a(false);

    public void Start() {
      car.init(
        noWheelJoints: false, playerHp: Option<WorldBinding.PlayerHp>.None, initData: Option<BaseCar.CarInitData>.None,
        currentLevel: new Models.LevelNumber(0)
      );
      car.finishTrigger.subscribe(
        gameObject, _ => { _finished.value = true; }
      );
    }

    public void FixedUpdate() {
      car.updatePhysics(go ? BaseCar.DriveMode.AccelerateForward : BaseCar.DriveMode.Nothing, 0);
    }

    [UsedImplicitly] public void setGo(bool go) { this.go = go; }
  }
}
