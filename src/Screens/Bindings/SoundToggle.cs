/*
 * A toggle that flips the global sounds-enabled setting on each UI click, plays an optional click
 * sound, and shows the setting's current value.
 */
using Assets.modules.module_sounds;
using com.tinylabproductions.TLPLib.Components.Interfaces;
using com.tinylabproductions.TLPLib.Reactive;
using UnityEngine;
using AudioSettings = Assets.modules.module_sounds.AudioSettings;

namespace Assets.Code.Screens.Bindings {
  public class SoundToggle : ToggleBinding, IMB_Start {
    [SerializeField] private SoundInfo clickSound;

    public void Start() {
      uiClick.subscribe(gameObject, _ => {
        AudioSettings.soundsEnabled.value = !AudioSettings.soundsEnabled.value;
        // No sound plays when clickSound is unassigned.
        if (clickSound) clickSound.play();
      });

      // Every value of the setting, including changes made elsewhere, is passed to setEnabled.
      AudioSettings.soundsEnabled.subscribe(gameObject, setEnabled);
    }
  }
}
