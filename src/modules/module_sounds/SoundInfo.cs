/*
 * A static reactive flag, starting true, gates the play method of every SoundInfo at once.
 */
using com.tinylabproductions.TLPLib.Reactive;
using UnityEngine;

namespace Assets.modules.module_sounds {
  public static class AudioSettings {
    public static readonly IRxRef<bool> soundsEnabled = RxRef.a(true);
  }

  public class SoundInfo : MonoBehaviour {
    public AudioSource source;

    /// <summary>
    /// While the flag is true, a null source makes this call throw.
    /// </summary>
    public void play() { if (AudioSettings.soundsEnabled.value) source.Play(); }
  }
}
