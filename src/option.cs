namespace HttpFs;

using System;
using System.Diagnostics;
using Microsoft.FSharp.Core;

[AutoOpen]
[CompilationMapping(SourceConstructFlags.Module)]
internal static partial class Prelude {
  [CompilationMapping(SourceConstructFlags.Module)]
  internal static class Option {

    [Serializable]
    internal sealed partial class Combiner<a> : OptimizedClosures.FSharpFunc<a,a,a> {
      [DebuggerNonUserCode]
      internal Combiner() {
      }

      /// <summary>Returns its second argument: the value inside the option.</summary>
      public override a Invoke(a def, a value) {
        return value;
      }
    }

    [Serializable]
    internal sealed partial class DefaultFolder<a> : FSharpFunc<FSharpOption<a>,a> {
      /// <summary>
      /// The value returned when the input option is None; it is also the starting value passed to
      /// folder.
      /// </summary>
      public a def;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public FSharpFunc<a,FSharpFunc<a,a>> folder;

      [DebuggerNonUserCode]
      internal DefaultFolder(
        a def,
        FSharpFunc<a,FSharpFunc<a,a>> folder) {
        this.def = def;
        this.folder = folder;
      }

      public override a Invoke(FSharpOption<a> option) {
        return OptionModule.Fold<a,a>(this.folder, this.def, option);
      }
    }

    /// <summary>
    /// A function from an option to its value, or to def when the option is None.
    /// </summary>
    internal static FSharpFunc<FSharpOption<a>,a> orDefault<a>(a def) {
      return new DefaultFolder<a>(def, new Combiner<a>());
    }
  }
}
