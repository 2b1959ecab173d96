/*
 * Wraps a level index in an immutable struct whose default index is 0.
 */
namespace Assets.Code.Models {
  public struct LevelNumber {
    public readonly int index;

    public LevelNumber(int index) { this.index = index; }
  }
}
