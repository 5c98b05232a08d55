using System;
using System.Collections.Generic;
using System.Linq;

using Telvovio.Eko.Interface;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.MultiThreadAlert; // namespace declared by no part

using Telvovio.Security.Service;

namespace Telvovio.Eko.Server
{
  /// <summary>
  /// Uzaverka knihy
  /// </summary>
  public class GEkoUzaverkaKniha : GAppLogic, ELDENIAServerGenerator482
  {
    /// <summary>
    /// Vraci pocet knih jednotlivych stavu
    /// </summary>
    GEkoSouctyKnihDto Trans_PoctyKnihDleStavu()
    {
      string ou = ApplicationInfo.ShortName.BaseValue.Substring(0, 3).ToLower();

      IList<GEkoVybraneKnihyDto> sdny =
        new GSelectBuilder<GEkoVybraneKnihyDto>()
          .Add("sden.ixp_den"   )
          .Add("sden.nazev"     )
          .Add("sden.rok"       )
          .Add("sden.uus"       )
          .Add("sden.ucs"       )
          .Add("sden.ucs"       )
          .Add("sden.aktivita"  )
          .From("vas." + ou + "sden", "sden")
          .Where("sden.rok = ?", EkoParams.Rok)
          .Where("sden.ico = ?", EkoParams.Ico)
          .Where("sden.aktivita !=900")
          .Execute<GEkoVybraneKnihyDto>(this.Database);

      GInt32 iPocetUzavrene = 0;
      GInt32 iPocetOtevrene = 0;
      GInt32 iPocetPriprav = 0;
      foreach (GEkoVybraneKnihyDto sden in sdny)
      {
        if (sden.aktivita == 500 || sden.aktivita == 400)
          iPocetUzavrene++;
        else if (sden.aktivita == 300)
          iPocetPriprav++;
        else
          iPocetOtevrene++;
      }

      GInt32 iPocetVsech = sdny.Count;

      return new GEkoSouctyKnihDto()
      {
        pocet_knih_celkem = iPocetVsech,
        pocet_knih_uzavreno = iPocetUzavrene,
        pocet_knih_otevreno = iPocetOtevrene,
        pocet_knih_pripraveno = iPocetPriprav
      };
    }




    /// <summary>
    /// Vraci pocet knih jednotlivych stavu
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
    public GEkoSouctyKnihDto PoctyKnihDleStavu(bool newTransaction = false)
    {
      try
      {
        // Start database transaction if 'newTransaction=true' parameter passed to ALS and
        // database connection is not ready yet.
        if (newTransaction)
        {
          this.ReinitServerContext();
        }

        return this.Trans_PoctyKnihDleStavu();
      }
      catch (Telvovio.General.GException)
      {
        throw;
      }
      catch (System.Exception __Exception)
      {
        throw this.GetUnexpectedException(__Exception);
      }
      finally
      {
        // Disconnect from database if 'newTransaction=true' parameter passed to ALS
        if (newTransaction)
        {
          this.CondDbDisconnect();
        }
      }
    }
  }
}
