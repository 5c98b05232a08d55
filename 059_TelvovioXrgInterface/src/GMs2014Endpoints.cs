/*
 * Holds the addressing header with lists of destination and source addresses plus an Id attribute.
 */
using System;
using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Xrg.Interface
{
  [Serializable]
  [XmlType(Namespace = "http://schemas.biztalk.org/btf-2-0/endpoints")]
  public class GMs2014Endpoints : IGObject
  {
    private string[] m_sTo = null;
    private string[] m_sFrom = null;

    private string m_sId = null;

    /// <summary>
    /// Each array is written as a to or from element with one address child per entry; a null array
    /// leaves the element out.
    /// </summary>
    [XmlArray(ElementName = "to", Order = 0)]
    [XmlArrayItem("address", IsNullable = false)]
    public string[] To
    {
      get { return m_sTo; }
      set { m_sTo = value; }
    }

    [XmlArray(ElementName = "from", Order = 1)]
    [XmlArrayItem("address", IsNullable = false)]
    public string[] From
    {
      get { return m_sFrom; }
      set { m_sFrom = value; }
    }

    [XmlAttribute]
    public string Id
    {
      get { return m_sId; }
      set { m_sId = value; }
    }
  }
}
