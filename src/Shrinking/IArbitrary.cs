namespace FsCheck {
  using System.Collections.Generic;

  /// <summary>
  /// an arbitrary whose shrinker takes untyped values; whoever constructs a shrinker hands one in
  /// </summary>
  internal interface IArbitrary {
    IEnumerable<object> ShrinkerObj(object value);
  }
}
