/*
 * Holds an identifier, a name and an identifier type, set once by the constructor and exposed only
 * through read-only properties. The static comparison orders instances by the BaseValueTrimmed
 * text of their names.
 */
using System;
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
  [Serializable]
  public class GIxsAndName
  {
    private GString m_sIxs;
    public GString Ixs 
    {
      get { return m_sIxs; }
    }


    private GString m_sName;
    public GString Name 
    {
      get { return m_sName; }
    }

    private IxsType m_nIxsType;
    public IxsType IxsType
    {
      get { return m_nIxsType; }
    }


    /// <summary>
    /// Konstruktor
    /// </summary>
    public GIxsAndName(GString ixs, GString name, IxsType ixsType)
    {
      m_sIxs = ixs;
      m_sName = name;
      m_nIxsType = ixsType;
    }


    /// <summary>
    /// porovnáva meno subjektu
    /// </summary>
    public static int CompareByName(GIxsAndName x, GIxsAndName y)
    {
      // Passing false for ignoreCase makes the order case-sensitive and culture-sensitive. A null
      // x or y, or a null Name, throws a NullReferenceException.
      return String.Compare(x.Name.BaseValueTrimmed, y.Name.BaseValueTrimmed, false);
    } // public static int CompareByName(GIxsAndName x, GIxsAndName y)
  }
} // namespace Telvovio.Gin.Interface
