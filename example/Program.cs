// Plays the engine's part, as a scene and Unity would.
using System;
using System.Reflection;
using Assets.Code;
using Assets.Code.Screens.Bindings;
using Assets.Code.Utils;
using Assets.modules.module_sounds;
using com.tinylabproductions.TLPLib.Reactive;
using UnityEngine;

// Runs both behaviours by hand: reflection puts a SoundInfo whose source is named click into the
// toggle's private clickSound field, then Start runs and each of two clicks prints the shown
// state.
var toggle = new SoundToggle();
typeof(SoundToggle).GetField("clickSound", BindingFlags.NonPublic | BindingFlags.Instance)
  .SetValue(toggle, new SoundInfo { source = new AudioSource { name = "click" } });
toggle.Start();
for (var i = 0; i < 2; i++) {
  toggle.uiClick.push(new Unit());
  Console.WriteLine(toggle.shownEnabled ? "Shows on" : "Shows off");
}

var autoPlay = new CarAutoPlay { car = new BaseCar() };
autoPlay.Start();
var steps = 0;
for (; !autoPlay.finished.value && steps < 100; steps++) {
  // setGo is false for steps 0 to 4 and true from step 5 on, and the loop ends once finished turns
  // true or after 100 steps.
  autoPlay.setGo(steps >= 5);
  autoPlay.FixedUpdate();
}
Console.WriteLine($"Finished {autoPlay.finished.value} after {steps} steps");
