using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.EvaluationEngine;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{

   public partial class GReaderAdmGincakt : GAppLogic,
      IGReaderAdmGincakt, ELDENIAServerGenerator482

   {
      #region IGReaderAdmGincakt interface

      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
      IEnumerable<GReaderAdmGincaktDto> IGReaderAdmGincakt.GetData(params GFilter<GFilterReaderAdmGincakt>[] filters) 
      { 
         return GetData(filters, true);
      }

      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
      public IEnumerable<GReaderAdmGincaktDto> GetData(
         GFilter<GFilterReaderAdmGincakt>[] filters,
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

      public IEnumerable<GReaderAdmGincaktDto> Trans_GetData(
         params GFilter<GFilterReaderAdmGincakt>[] filters)
      {
         return new[] { new GReaderAdmGincaktDto() { aktivita = (GInt16)0, aktivita_txt = (GString)"Pouze aktivní" },
                        new GReaderAdmGincaktDto() { aktivita = (GInt16)1, aktivita_txt = (GString)"Všechny" }
         };
      }
      #endregion
   }
}
