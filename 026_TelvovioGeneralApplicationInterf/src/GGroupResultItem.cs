/*
 * Holds one keyed outcome: a key, an error text and an integer row state, each a plain settable
 * property, with IsError derived from the error text.
 */
using System;

namespace Telvovio.General.ApplicationInterface;
[Serializable]
public class GGroupResultItem : IGGroupResultItem, IGObject
{
    private GString m_sKey;

    private GString m_sError;

    private int m_rowState;

    protected GGroupResultItem()
    {
        Key = null;
        Error = null;
    }

    public GGroupResultItem(GString key, GString error)
    {
        Key = key;
        Error = error;
    }

    public GGroupResultItem(GString key)
    {
        Key = key;
        Error = new GString(254, true);
    }

    public GString Key
    {
        get
        {
            return m_sKey;
        }
        set
        {
            m_sKey = value;
        }
    }

    public GString Error
    {
        get
        {
            return m_sError;
        }
        set
        {
            m_sError = value;
        }
    }

    /// <summary>
    /// True when Error is not null-or-empty by GString's own check. Error itself must be non-null
    /// here, which the protected constructor does not ensure.
    /// </summary>
    public bool IsError => !m_sError.IsNullOrEmpty;

    public int RowState
    {
        get
        {
            return m_rowState;
        }
        set
        {
            m_rowState = value;
        }
    }
}
