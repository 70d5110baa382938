/*
 * Parses each command-line argument as an integer into an F# list, then prints it converted to
 * prefixed text and back, filtered, squared, and shrunk through two shrinker adapters that share
 * one halving arbitrary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FsCheck;
using Microsoft.FSharp.Collections;
using static Adapters.FuncAdapters;

// The caller's own arbitrary: shrinks an integer by halving it towards zero.
class Halving : IArbitrary {
  public IEnumerable<object> ShrinkerObj(object value) {
    // Halves before yielding, so the input never appears and zero ends the sequence: 10 gives 5 2
    // 1 0, -7 gives -3 -1 0, and 0 gives nothing.
    for (var n = (int)value; n != 0; ) yield return n /= 2;
  }
}

static class Program {
  static void Main(string[] args) {
    var numbers = ListModule.OfSeq(args.Select(int.Parse));
    var text = ListModule.Map(new ConversionFunc<int, string>(n => $"#{n}"), numbers);
    Console.WriteLine($"convert: {string.Join(" ", text)}");
    // Strips the # prefix added above so int.Parse can read each entry.
    var back = ListModule.Map(new ReverseConversionFunc<int, string>(s => int.Parse(s.TrimStart('#'))), text);
    Console.WriteLine($"convert back: {string.Join(" ", back)}");
    Console.WriteLine($"filter (even): {string.Join(" ", ListModule.Filter(new FilterFunc<int>(n => n % 2 == 0), numbers))}");
    Console.WriteLine($"filter (negative): {string.Join(" ", ListModule.Filter(new PredicateFunc<int>(n => n < 0), numbers))}");
    Console.WriteLine($"map (square): {string.Join(" ", ListModule.Map(new MapFunc<int>(n => n * n), numbers))}");
    var arb = new Halving();
    foreach (var n in numbers) {
      Console.WriteLine($"shrink {n}: {string.Join(" ", new Shrinking.ShrinkerAdapters.ObjectShrinker(arb).Invoke(n))}");
      Console.WriteLine($"shrink function {n}: {string.Join(" ", new Testing.Shrinking.ShrinkerAdapters.ShrinkFunction(arb).Invoke(n))}");
    }
  }
}
