/*
 * Declares the shared enums and interfaces for the non-generic B-tree: child side, item kind,
 * operation state and sort order. IBTree combines dictionary, collection, cloning and
 * serialization contracts with a Synchronized factory.
 */
using System;
using System.Runtime.Serialization;

namespace Sop.Collections.BTree
{
  public enum ChildNodes
  {
    LeftChild,
    RightChild
  }

  public interface IBTree : IBTreeBase, System.Collections.IDictionary, System.Collections.ICollection, System.Collections.IEnumerable, ICloneable, ISerializable, IDeserializationCallback
  {
    IBTree Synchronized();
  }

  internal interface IDictionary : ICollection
  {
    void Add(object Key, object Value);
    object CurrentKey { get; }
    object CurrentValue { get; }
  }

  public enum ItemType
  {
    Default,
    Key,
    Value
  }

  public enum OperationType : byte
  {
    Idle,
    Read,
    Search,
    Write
  }

  public enum SortOrderType
  {
    Ascending,
    Descending
  }
}
