// Stand-in for Unity and TLPLib, which can't be had here.
using System;
using UnityEngine;

namespace UnityEngine {
  public class Object {
    public string name;
    /// <summary>
    /// This stub only checks for null, while Unity's own conversion also gives false for an object
    /// that has been destroyed.
    /// </summary>
    public static implicit operator bool(Object o) => o != null;
  }

  public class GameObject : Object {}

  public class MonoBehaviour : Object { public GameObject gameObject; }

  public class AudioSource : Object {
    public void Play() { Console.WriteLine("Plays " + name); }
  }

  public class SerializeField : Attribute {}
}

namespace UnityEngine.Serialization {
  public class FormerlySerializedAs : Attribute { public FormerlySerializedAs(string oldName) {} }
}

namespace com.tinylabproductions.TLPLib.Components.Interfaces {
  public interface IMB_Start { void Start(); }
  public interface IMB_FixedUpdate { void FixedUpdate(); }
}

namespace com.tinylabproductions.TLPLib.Functional {
  public struct Option<A> { public static readonly Option<A> None; }
}

namespace com.tinylabproductions.TLPLib.Reactive {
  public struct Unit {}

  public class Subject<A> {
    Action<A> onEvents = _ => {};
    public void push(A a) { onEvents(a); }
    public void subscribe(GameObject tracker, Action<A> onEvent) { onEvents += onEvent; }
  }

  public interface IRxVal<A> {
    A value { get; }
    void subscribe(GameObject tracker, Action<A> onEvent);
  }

  public interface IRxRef<A> : IRxVal<A> { new A value { get; set; } }

  public static class RxRef {
    public static IRxRef<A> a<A>(A value) => new Ref<A> { _value = value };

    class Ref<A> : Subject<A>, IRxRef<A> {
      public A _value;
      public A value {
        get { return _value; }
        set { if (!Equals(_value, value)) { _value = value; push(value); } }
      }

      public new void subscribe(GameObject tracker, Action<A> onEvent) { base.subscribe(tracker, onEvent); onEvent(_value); }
    }
  }
}
