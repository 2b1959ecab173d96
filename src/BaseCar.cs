/*
 * Models the car as two counters: each updatePhysics call adds one to speed while accelerating,
 * then adds speed to distance, and init sets both back to zero.
 */
using com.tinylabproductions.TLPLib.Functional;
using com.tinylabproductions.TLPLib.Reactive;
using UnityEngine;

namespace Assets.Code {
  public class BaseCar : MonoBehaviour {
    public enum DriveMode { Nothing, AccelerateForward }
    public class CarInitData {}

    public float finishDistance = 50, speed, distance;
    public readonly Subject<Unit> finishTrigger = new Subject<Unit>();

    // Wheel joints, HP and init data are not modelled.
    public void init(
      bool noWheelJoints, Option<WorldBinding.PlayerHp> playerHp, Option<CarInitData> initData,
      Models.LevelNumber currentLevel
    ) {
      speed = distance = 0;
    }

    public void updatePhysics(DriveMode driveMode, float tilt) {
      if (driveMode == DriveMode.AccelerateForward) speed++;
      distance += speed;
      // Accelerating every step from zero, distance runs 1, 3, 6, …, 45, 55, so the tenth call is
      // the first to push, and every later call pushes again.
      if (distance >= finishDistance) finishTrigger.push(new Unit());
    }
  }
}
