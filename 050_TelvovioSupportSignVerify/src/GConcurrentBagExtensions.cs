using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Telvovio.Support.SignVerify {
  public static class GConcurrentBagExtensions {
    /// <summary>
    /// Extension method to add all items toAdd to bag
    /// </summary>
    public static void AddRange<T>(this ConcurrentBag<T> @this, IEnumerable<T> toAdd) {
      // Items are added one at a time, so concurrent readers may see a partly added range.
      foreach (var element in toAdd) {
        @this.Add(element);
      }
    }
  }
}
