/*
 * Builds an integer-in-array membership test as an expression.
 */
using System;
using System.Linq.Expressions;

namespace System.Linq.Dynamic
{
    public static class Extensions
    {
        public static Expression<Func<int, bool>> IsIn(int[] ids)
        {
            // The lambda holds the array itself, so later element changes affect matches.
            return i => ids.Contains(i);
        }
    }
}
