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
   public class GReaderAdmSslcstu : GAppLogic, Telvovio.Adm.Interface.IGReaderAdmSslcstu, ELDENIAServerGenerator482
   {
      private List<Telvovio.Adm.Interface.GSslcstuDto> Trans_GetData(
        params GFilter<GReaderFilterAdmSslcstu>[] filters)
      {
        GWhereBuilder nowhere = VytvorWhere<GReaderFilterAdmSslcstu>("sslcstu", filters);
  return FillDto<Telvovio.Adm.Interface.GSslcstuDto>(new GSelectBuilder<Telvovio.Adm.Interface.GSslcstuDto>()
        .AddAll()
        .From("vas.sslcstu sslcstu")
        .Where(nowhere))
        .ToList();
      }
      #region interface IGReaderAdmSslcstu

      [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
      [System.Diagnostics.DebuggerNonUserCode]
      List<Telvovio.Adm.Interface.GSslcstuDto> Telvovio.Adm.Interface.IGReaderAdmSslcstu.GetData(
         params GFilter<GReaderFilterAdmSslcstu>[] filters)
      {
         return GetData(filters, true);
      }

      [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
      [System.Diagnostics.DebuggerNonUserCode]
      public List<Telvovio.Adm.Interface.GSslcstuDto> GetData(
        GFilter<GReaderFilterAdmSslcstu>[] filters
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
