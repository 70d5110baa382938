/*
 * Wraps an FsCheck arbitrary's untyped shrinker in an F# function object, so code expecting an
 * FSharpFunc can get shrink candidates for a value.
 */
namespace Testing.Shrinking {
    internal static class ShrinkerAdapters {
        [System.Serializable]
        internal sealed class ShrinkFunction : Microsoft.FSharp.Core.FSharpFunc<object, System.Collections.Generic.IEnumerable<object>> {
            public FsCheck.IArbitrary Arbitrary;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ShrinkFunction(FsCheck.IArbitrary arb) {
                this.Arbitrary = arb;
            }
            public override System.Collections.Generic.IEnumerable<object> Invoke(object value) {
                // Each call delegates to the arbitrary given at construction and returns its
                // candidates unchanged.
                return Arbitrary.ShrinkerObj(value);
            }
        }
    }
}
