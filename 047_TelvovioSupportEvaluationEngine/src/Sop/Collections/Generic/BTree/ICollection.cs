/*
 * Generic collection contract adding a current-entry accessor, Add and cloning.
 */
using System;

namespace Sop.Collections.Generic.BTree
{
  public interface ICollection<T> : IBaseCollection<T>, ICloneable
  {
    T CurrentEntry { get; }
    void Add(T Value);
  }
}
