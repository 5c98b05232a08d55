using System.CodeDom.Compiler;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.EvaluationEngine;
using Telvovio.Gin;
using Telvovio.Gin.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
   public partial class GReaderAdmGincakt
   {
   }
}
