using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.EvaluationEngine;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;
using System.Linq;

namespace Telvovio.Adm.Server
{

   public partial class GReaderAdmGinvovp : GAppLogic,
      IGReaderAdmGinvovp, ELDENIAServerGenerator482

   {
      #region Implements IGReaderAdmGinvovp

      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
      List<GGinvovpExtDto> IGReaderAdmGinvovp.GetData(
         params GFilter<GFilterReaderAdmGinvovp>[] filters)
      {
         return GetData(filters, true);
      }


      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
      public List<GGinvovpExtDto> GetData(
         GFilter<GFilterReaderAdmGinvovp>[] filters,
                        bool newTransaction = false)
      {
         try
         {
            if (newTransaction) ReinitServerContext();

            return Trans_GetData(filters);
         }
         catch (GException)
         {
            throw;
         }
         catch (Exception x)
         {
            throw GetUnexpectedException(x);
         }
         finally
         {
            if (newTransaction) CondDbDisconnect();
         }
      }
      #endregion

      #region Transaction

      private List<GGinvovpExtDto> Trans_GetData(
         params GFilter<GFilterReaderAdmGinvovp>[] filters)
      {
         GWhereBuilder where = VytvorWhere("ginvovp", filters);

         // našeptávač Organizační struktury, nazev  se může vyskytnout ve 3 tabulkách ginspro, ginsstv, ginsvla
         // pro SQL by se muselo vytvořit 3x spojení podle JOIN na tyto tabulky. 
         // Na serveru ale provedeme 3 samostatná spojení a výsledky spojíme 

         string sql = @"SELECT ginvovp.typ_obj, 
                     ginvovp.ixs,
                     ginvovp.ico,
                     ginvovp.typ_vps,
                     ginvovp.poznamka,
                     ginvovp.aktivita,
                     gincvps.typ_vps_txt,
                     {0}
                 FROM vas.ginvovp ginvovp
                 {1} 
                 LEFT JOIN vas.gincvps gincvps ON ginvovp.typ_vps = gincvps.typ_vps
                 WHERE ginvovp.typ_vps = {2} AND {3}";

         // --- výsledek dle Orgánu veřejné správy ---
         List<GGinvovpExtDto> itemsA = FillDto<GGinvovpExtDto>(string.Format(sql, " ginspro.nazev ", " LEFT JOIN vas.ginspro ginspro ON ginvovp.ixs = ginspro.ixs_pro ", "0", "ginspro.aktivita = 100"), where);
         // --- výsledek dle Organizační struktury státní správy ---
         List<GGinvovpExtDto> itemsB = FillDto<GGinvovpExtDto>(string.Format(sql, " ginsstv.nazev ", " LEFT JOIN vas.ginsstv ginsstv ON ginvovp.ixs = ginsstv.ixs_stv ", "10", "ginsstv.aktivita = 100"), where);
         // --- výsledek dle Organizační struktury územní veřejné správy ---
         List<GGinvovpExtDto> itemsC = FillDto<GGinvovpExtDto>(string.Format(sql, " ginsvla.nazev ", " LEFT JOIN vas.ginsvla ginsvla ON ginvovp.ixs = ginsvla.ixs_vla ", "20", "ginsvla.aktivita = 100"), where);

         return itemsA.Concat(itemsB).Concat(itemsC).ToList();
      }
      #endregion

   }
}
