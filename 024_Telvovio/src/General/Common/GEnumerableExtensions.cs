using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.General {
    /// <summary>
    /// Whether a sequence has an element that satisfies the condition (the callers' Contains with
    /// a predicate); false for an empty sequence.
    /// </summary>
    public static class GEnumerableExtensions {
        public static bool Contains<T>(this IEnumerable<T> source, Func<T, bool> predicate) {
            if (source == null)
                throw new ArgumentNullException(nameof(source));
            return source.Any(predicate);
        }

        /// <summary>The sequences one after another, in their order.</summary>
        public static IEnumerable<T> ConcatMultiple<T>(this IEnumerable<IEnumerable<T>> sources) {
            if (sources == null)
                throw new ArgumentNullException(nameof(sources));
            return sources.SelectMany(source => source);
        }
    }
}
