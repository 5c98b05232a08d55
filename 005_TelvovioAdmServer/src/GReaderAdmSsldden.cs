using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General.GeneratedBy;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
   /// <summary>
   /// Třída Reader pro tridu  
   /// Tato třída pracuje s datovyou vrstvou
   /// </summary>
   public class GReaderAdmSsldden : GAppLogic, Telvovio.Adm.Interface.IGReaderAdmSsldden, ELDENIAServerGenerator482
   {
      private List<Telvovio.Adm.Interface.GSslddenDto> Trans_GetData(params GFilter<GReaderFilterAdmSsldden>[] filters)
      {
        GWhereBuilder nowhere = VytvorWhere<GReaderFilterAdmSsldden>("ssldden", filters);
  return FillDto<Telvovio.Adm.Interface.GSslddenDto>(new GSelectBuilder<Telvovio.Adm.Interface.GSslddenDto>()
        .AddAll()
        .From("vas.ssldden ssldden")
        .Where(nowhere))
        .ToList();
      }
      #region interface IGReaderAdmSsldden

      [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
      [System.Diagnostics.DebuggerNonUserCode]
      List<Telvovio.Adm.Interface.GSslddenDto> Telvovio.Adm.Interface.IGReaderAdmSsldden.GetData(
         params GFilter<GReaderFilterAdmSsldden>[] filters)
      {
         return GetData(filters, true);
      }

      [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
      [System.Diagnostics.DebuggerNonUserCode]
      public List<Telvovio.Adm.Interface.GSslddenDto> GetData(
        GFilter<GReaderFilterAdmSsldden>[] filters
         , bool newTransaction = false)
      {
         try
         {
            if (newTransaction)
               ReinitServerContext();
            return Trans_GetData(filters);
         }
         catch (GException)
         {
            throw;
         }
         catch (Exception ex)
         {
            throw GetUnexpectedException(ex);
         }
         finally
         {
            if (newTransaction)
               base.CondDbDisconnect();
         }
      }
      #endregion interface

   }
}
