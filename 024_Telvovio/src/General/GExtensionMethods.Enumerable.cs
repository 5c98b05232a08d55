using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Telvovio.General {
    public static partial class GExtensionMethods {
        /// <summary>The items, or the one item made by createDefault when there are none (made only then).</summary>
        public static IEnumerable<T> DefaultIfEmpty<T>(this IEnumerable<T> a_items, Func<T> a_createDefault) {
            bool any = false;
            foreach (T item in a_items) {
                any = true;
                yield return item;
            }
            if (!any) {
                yield return a_createDefault();
            }
        }

        /// <summary>Runs the action on each item.</summary>
        public static void ForEach<T>(this IEnumerable<T> a_items, Action<T> a_action) {
            foreach (T item in a_items) {
                a_action(item);
            }
        }

        /// <summary>
        /// The text with each "{name}" of the given names replaced by its value (computed only for the
        /// names the text holds); other braces stay.
        /// </summary>
        public static string RenderTemplate(this string a_template, IDictionary<string, Func<string>> a_values) {
            if (a_template == null) {
                return null;
            }
            return Regex.Replace(a_template, @"\{([^{}]+)\}", m => a_values.TryGetValue(m.Groups[1].Value, out Func<string> value) ? value() : m.Value);
        }
    }
}
