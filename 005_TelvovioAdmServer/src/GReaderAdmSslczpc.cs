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
   public class GReaderAdmSslczpc : GAppLogic, Telvovio.Adm.Interface.IGReaderAdmSslczpc, ELDENIAServerGenerator482
   {
      private List<Telvovio.Adm.Interface.GSslczpcDto> Trans_GetData(
        params GFilter<GReaderFilterAdmSslczpc>[] filters)
      {
        GWhereBuilder nowhere = VytvorWhere<GReaderFilterAdmSslczpc>("sslczpc", filters);
  return FillDto<Telvovio.Adm.Interface.GSslczpcDto>(new GSelectBuilder<Telvovio.Adm.Interface.GSslczpcDto>()
        .AddAll()
        .From("vas.sslczpc sslczpc")
        .Where(nowhere))
        .ToList();
      }
      #region interface IGReaderAdmSslczpc

      [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
      [System.Diagnostics.DebuggerNonUserCode]
      List<Telvovio.Adm.Interface.GSslczpcDto> Telvovio.Adm.Interface.IGReaderAdmSslczpc.GetData(
         params GFilter<GReaderFilterAdmSslczpc>[] filters)
      {
         return GetData(filters, true);
      }

      [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
      [System.Diagnostics.DebuggerNonUserCode]
      public List<Telvovio.Adm.Interface.GSslczpcDto> GetData(
        GFilter<GReaderFilterAdmSslczpc>[] filters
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
