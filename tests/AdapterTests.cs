/*
 * Checks the list adapters against the fixed list 3, 10, -7, and checks that both shrinker
 * adapters produce identical sequences when given the same halving arbitrary.
 */
using System.Collections.Generic;
using System.Linq;
using FsCheck;
using Microsoft.FSharp.Collections;
using Xunit;
using static Adapters.FuncAdapters;

public class AdapterTests {
  static readonly FSharpList<int> Numbers = ListModule.OfSeq(new[] { 3, 10, -7 });

  [Fact]
  public void ConvertsThereAndBackAgain() {
    var text = ListModule.Map(new ConversionFunc<int, string>(n => n.ToString()), Numbers);
    Assert.Equal(new[] { "3", "10", "-7" }, text);
    Assert.Equal(Numbers, ListModule.Map(new ReverseConversionFunc<int, string>(int.Parse), text));
  }

  [Fact]
  public void FiltersThroughBothNames() {
    // Of 3, 10 and -7, only 10 is even; -7 % 2 is -1 in C#, so the predicate rejects it.
    Assert.Equal(new[] { 10 }, ListModule.Filter(new FilterFunc<int>(n => n % 2 == 0), Numbers));
    Assert.Equal(new[] { -7 }, ListModule.Filter(new PredicateFunc<int>(n => n < 0), Numbers));
  }

  [Fact]
  public void MapsToTheSameType() {
    // Doubling keeps the element type int, so the result compares directly with an int array.
    Assert.Equal(new[] { 6, 20, -14 }, ListModule.Map(new MapFunc<int>(n => n * 2), Numbers));
  }

  class Halving : IArbitrary {
    public IEnumerable<object> ShrinkerObj(object value) {
      for (var n = (int)value; n != 0; ) yield return n /= 2;
    }
  }

  [Fact]
  public void ShrinksThroughTheArbitraryHandedIn() {
    var arb = new Halving();
    // Halving 10 gives 5, 2, 1, 0; the values are boxed, so elements compare as objects.
    var expected = new object[] { 5, 2, 1, 0 };
    Assert.Equal(expected, new Shrinking.ShrinkerAdapters.ObjectShrinker(arb).Invoke(10).ToArray());
    Assert.Equal(expected, new Testing.Shrinking.ShrinkerAdapters.ShrinkFunction(arb).Invoke(10).ToArray());
  }
}
