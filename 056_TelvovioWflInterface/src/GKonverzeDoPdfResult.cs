/*
 * Holds the outcome of one operation as mutable properties: a success flag, an error message, a
 * date, two GString values and a map from short keys to strings. Nothing here computes or checks
 * these values.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
  public class GKonverzeDoPdfResult
  {
    private bool m_Result;

    public bool Result
    {
      get { return m_Result; }
      set { m_Result = value; }
    }

    private string m_ErrMsg = String.Empty;

    /// <summary>
    /// Has no setter, so callers fill the one dictionary created with the object, and the property
    /// never returns null.
    /// </summary>
    public Dictionary<short, string> ConversionPlugins
    {
      get { return m_oConversionPlugins; }
    }

    public string ErrMsg
    {
      get { return m_ErrMsg; }
      set { m_ErrMsg = value; }
    }

    private GDateTime m_KonvDate;

    public GDateTime KonvDate
    {
      get { return m_KonvDate; }
      set { m_KonvDate = value; }
    }

    private GString m_ixsUloKonv = (GString)String.Empty;

    public GString IxsUloKonv
    {
      get { return m_ixsUloKonv; }
      set { m_ixsUloKonv = value; }
    }

    private GString m_ixsUloVysl = (GString)String.Empty;

    public GString IxsUloVysl
    {
      get { return m_ixsUloVysl; }
      set { m_ixsUloVysl = value; }
    }

    private Dictionary<short, string> m_oConversionPlugins = new Dictionary<short, string>();
  }
}
