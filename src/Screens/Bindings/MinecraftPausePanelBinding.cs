/*
 * Unity component holding an Inspector-assigned PausePanelBinding, exposed read-only, plus a
 * nested Init built from the component.
 */
using JetBrains.Annotations;
using UnityEngine;

namespace Assets.Code.Screens.Bindings {
  public class MinecraftPausePanelBinding : MonoBehaviour {
    /// <summary>
    /// NotNull marks that this must be assigned in the Inspector.
    /// </summary>
    [SerializeField, NotNull] private PausePanelBinding _pausePanelBinding;
    public PausePanelBinding pausePanelBinding => _pausePanelBinding;




    public class Init {
      public Init(MinecraftPausePanelBinding backing) {
      }
    }
  }
}
