/*
 * Wraps .NET Func delegates as F# function values so C# code can hand them to F# APIs that expect
 * FSharpFunc. Each nested class stores one delegate in a public field, and its Invoke override
 * forwards the argument to that delegate and returns its result unchanged.
 */
namespace Adapters
{
	using System;
	using System.Diagnostics;
	using Microsoft.FSharp.Collections;
	using Microsoft.FSharp.Core;
	using Microsoft.FSharp.Reflection;

	internal static class FuncAdapters
	{

		[Serializable]
		internal sealed class ConversionFunc<a, b> : FSharpFunc<a, b>
	{
		
		/// <summary>
		/// The field is public and writable, so assigning a new delegate changes what an
		/// already-shared function value does.
		/// </summary>
		public Func<a, b> convertTo;
		[DebuggerNonUserCode]
		internal ConversionFunc(Func<a, b> convertTo)
		{
			this.convertTo = convertTo;
		}
		public override b Invoke(a value)
		{
			// The constructor does not check for null, so a null delegate fails here on the first
			// call instead.
			return this.convertTo.Invoke(value);
		}
		
	}

		/// <summary>
		/// The type parameters are reversed from ConversionFunc, so the same a and b give the
		/// mapping from b back to a.
		/// </summary>
		[Serializable]
		internal sealed class ReverseConversionFunc<a, b> : FSharpFunc<b, a>
	{
		
		public Func<b, a> convertFrom;
		[DebuggerNonUserCode]
		internal ReverseConversionFunc(Func<b, a> convertFrom)
		{
			this.convertFrom = convertFrom;
		}
		public override a Invoke(b value)
		{
			return this.convertFrom.Invoke(value);
		}
		
	}

		[Serializable]
		internal sealed class FilterFunc<a> : FSharpFunc<a, bool>
	{
		
		public Func<a, bool> filter;
		[DebuggerNonUserCode]
		internal FilterFunc(Func<a, bool> filter)
		{
			this.filter = filter;
		}
		public override bool Invoke(a value)
		{
			return this.filter.Invoke(value);
		}
		
	}

		/// <summary>
		/// Input and output share one type, so only same-type transforms fit.
		/// </summary>
		[Serializable]
		internal sealed class MapFunc<a> : FSharpFunc<a, a>
	{
		
		public Func<a, a> map;
		[DebuggerNonUserCode]
		internal MapFunc(Func<a, a> map)
		{
			this.map = map;
		}
		public override a Invoke(a value)
		{
			return this.map.Invoke(value);
		}
		
	}

		/// <summary>
		/// Same shape as FilterFunc: both wrap a Func returning bool.
		/// </summary>
		[Serializable]
		internal sealed class PredicateFunc<a> : FSharpFunc<a, bool>
	{
		
		public Func<a, bool> filter;
		[DebuggerNonUserCode]
		internal PredicateFunc(Func<a, bool> filter)
		{
			this.filter = filter;
		}
		public override bool Invoke(a value)
		{
			return this.filter.Invoke(value);
		}
		
	}

	}

}
