using Telvovio.General;

namespace Telvovio.Eko.Client
{
  /// <summary>
  /// A key (ixp) with its display text, an entry of a choice list (GVazebniDoklady.GetListKnihy: the books).
  /// </summary>
  public class GIxpTextPair : IGObject
  {
    public GIxpTextPair(GString ixp, string text)
    {
      Ixp = ixp;
      Text = text;
    }

    public GString Ixp { get; private set; }

    public string Text { get; private set; }

    public override string ToString()
    {
      return Text;
    }
  }
}
