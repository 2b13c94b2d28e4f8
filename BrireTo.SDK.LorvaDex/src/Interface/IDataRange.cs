/*
 * Gives read-only access to double values by row and column through a two-index indexer, and is
 * disposable.
 */
using System;
using System.Runtime.CompilerServices;

namespace BrireTo.SDK.LorvaDex.Interface {
    public interface IDataRange : IDisposable {
        double this[int row, int column] { [MethodImpl(MethodImplOptions.NoInlining)] get; }
    }
}
