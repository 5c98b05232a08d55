using System;
using System.Collections.Generic;

using Telvovio.Adm.Interface;
using Telvovio.General;
//using Telvovio.General.ApplicationInfo; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.Database; // namespace declared by no part
//using Telvovio.Ginis.DbModel.Database.MetaInfo; // namespace declared by no part
using Telvovio.Support.Database;
//using Telvovio.Support.Database.Extensions; // namespace declared by no part
//using Telvovio.Support.Database.MetaInfo; // namespace declared by no part
using System.Data;
using System.Transactions;
using System.CodeDom.Compiler;

namespace Telvovio.Adm.Server
{
public partial class GReaderAdeEkocrpr : GAppLogic, IGReaderAdeEkocrpr
{
[System.Diagnostics.DebuggerNonUserCode]
[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
List<GEkocrprDto> IGReaderAdeEkocrpr.GetData(GFilter <FilterGAdeEkocrpr>[] filters)
{
   return GetData(filters, true);
}

[System.Diagnostics.DebuggerNonUserCode]
[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
public List<GEkocrprDto> GetData(GFilter <FilterGAdeEkocrpr>[] filters, bool newTransaction = false)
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
   catch (Exception exc)
   {
     throw GetUnexpectedException(exc);
   }
   finally
   {
     if (newTransaction)
       CondDbDisconnect();
   }
}
}
}
