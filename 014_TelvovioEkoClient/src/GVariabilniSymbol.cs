/*
 * Instance wrapper around IGVariabilniSymbol: the constructor obtains the server object from the
 * user process once, and each of the four methods forwards its arguments to it, returning the
 * server's result unchanged where there is one. Rezervace returns whatever GString the server
 * gives for radaVS and pozadovanaDelka.
 */
using Telvovio.Eko.Interface;

using System.Resources;

using Telvovio.General.ApplicationClient;

using Telvovio.General;

namespace Telvovio.Eko.Client

{
  public class GVariabilniSymbol:GAppLogicClient

  {

    IGVariabilniSymbol m_Vs;

    

    public GVariabilniSymbol(GUserProcess userProcess)

      : base(userProcess)

    {

      m_Vs = (IGVariabilniSymbol)UserProcess.CreateObject(typeof(IGVariabilniSymbol));

    }

    /// <summary>
    /// Provede rezervaci VS v dané řadě s požadovanou délkou.
    /// </summary>
    public GString Rezervace(GString radaVS, GInt16 pozadovanaDelka)

    {

      return m_Vs.Rezervace(radaVS, pozadovanaDelka);

    }



    public void PotvrzeniRezervace(GString vs,GString ixp)

    {

      m_Vs.PotvrzeniRezervace(vs, ixp);

    }



    public void ExterniVS(GString vs, GString ixp)

    {

      m_Vs.ExterniVS(vs, ixp);

    }



    public GInt16 AktivitaVS(GString vs, GString ico)

    {

      return m_Vs.AktivitaVS(vs, ico);

    }
  }

}
