/*
 * Wraps an FsCheck IArbitrary as an F# function that maps an untyped value to a sequence of shrink
 * candidates, produced by that arbitrary's ShrinkerObj.
 */
namespace Shrinking {
  using Microsoft.FSharp.Core;
  using FsCheck;
  using System.Collections.Generic;

  static class ShrinkerAdapters {
    /// <summary>
    /// shrinks an untyped value using an arbitrary
    /// </summary>
    [System.Serializable]
    internal sealed class ObjectShrinker : FSharpFunc<object, IEnumerable<object>> {
      public IArbitrary Arbitrary = null;
      [System.Diagnostics.DebuggerNonUserCode]
      internal ObjectShrinker(IArbitrary arb)
        : base() {
        this.Arbitrary = arb;
      }
      /// <summary>
      /// The public Arbitrary field is read on each call, so reassigning it changes the results of
      /// later calls.
      /// </summary>
      public override IEnumerable<object> Invoke(object value) {
        return this.Arbitrary.ShrinkerObj(value);
      }
    }
  }
}
