/*
 * Serializable IGObject wrapping a single GString, which the constructor stores and the public Ixp
 * setter can replace.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface {
  [System.Serializable()]
  public class GIxp : IGObject { 
    protected GString m_sIxp;
    public GString Ixp { get { return this.m_sIxp; } set { this.m_sIxp = value; } }


    public GIxp(GString ixp) {
      this.Ixp = ixp;
    }
  }
}
