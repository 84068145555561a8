// Stand-in for DevExpress XtraPrinting.Native's enumerable helper: runs an action on each item of a sequence.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraPrinting.Native
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source) action(item);
        }
    }
}
