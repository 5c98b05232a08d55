/*
 * Collects keyed result items in one list and answers whether a given key failed. Items arrive
 * through the constructor, Add or AddRange and keep their insertion order. The two lookup methods
 * scan in that order and stop at the first item whose Key matches and whose IsError is true, so
 * the earliest error entry wins over later entries for the same key.
 */
using System;
using System.Collections.Generic;

namespace Telvovio.General.ApplicationInterface;
[Serializable]
public class GGroupResult : IGGroupResult, IGObject, IEnumerable<IGGroupResultItem>
{
    private List<IGGroupResultItem> m_list = new List<IGGroupResultItem>();

    public GGroupResult()
    {
    }

    public GGroupResult(params IGGroupResultItem[] items)
    {
        m_list.AddRange(items);
    }

    public void Add(IGGroupResultItem val)
    {
        m_list.Add(val);
    }

    public void Add(GString key, GString error)
    {
        Add(new GGroupResultItem(key, error));
    }

    public void Add(GString key)
    {
        Add(new GGroupResultItem(key));
    }

    public void AddRange(GGroupResult vals)
    {
        m_list.AddRange(vals.m_list);
    }

    public void AddRange(IEnumerable<IGGroupResultItem> vals)
    {
        m_list.AddRange(vals);
    }

    public void Clear()
    {
        m_list.Clear();
    }

    public int Count => m_list.Count;

    public IGGroupResultItem this[int idx]
    {
        get
        {
            return m_list[idx];
        }
        set
        {
            m_list[idx] = value;
        }
    }

    IEnumerator<IGGroupResultItem> IEnumerable<IGGroupResultItem>.GetEnumerator()
    {
        return m_list.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return m_list.GetEnumerator();
    }

    /// <summary>
    /// The public struct enumerator lets foreach over a GGroupResult avoid allocating; the explicit
    /// interface versions serve callers that hold the interface types.
    /// </summary>
    public List<IGGroupResultItem>.Enumerator GetEnumerator()
    {
        return m_list.GetEnumerator();
    }

    public GString GetErrorCode(GString key)
    {
        // The loop casts every item to GGroupResultItem, so any other IGGroupResultItem
        // implementation in the list makes this throw InvalidCastException; IsError scans the same
        // way.
        foreach (GGroupResultItem item in m_list)
        {
            if (item.Key == key && item.IsError)
            {
                return item.Error;
            }
        }

        return new GString(10, true);
    }

    public bool IsError(GString key)
    {
        foreach (GGroupResultItem item in m_list)
        {
            if (item.Key == key && item.IsError)
            {
                return true;
            }
        }

        return false;
    }
}
