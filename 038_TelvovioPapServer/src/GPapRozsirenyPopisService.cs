using System;
using System.Linq;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.ServiceModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Pap.Interface;
using static Telvovio.Pap.Interface.IGPapRozsirenyPopis;
using System.Text;

namespace Telvovio.Pap.Server
{
   public partial class GPapRozsirenyPopisService : GAppLogicService<GSmlxsblDto, FilRozsirenyPopis>, Telvovio.Pap.Interface.IGPapRozsirenyPopis
   {
		GPapCommon m_PapCommon = null;
		public GPapCommon PapCommon
		{
			get
			{
				if (m_PapCommon is null)
					m_PapCommon = new GPapCommon();
				return m_PapCommon;
			}
		}
      public GServiceListResponse<GXxxvpopTransDto> Trans_List(GServiceListRequest<FilRozsirenyPopis> rq)
      {
         String agenda = PapCommon.VratAgendu();

         GSelectBuilder selectBuilder = new GSelectBuilder<GXxxvpopDto>()
             .Add("vpop.ixp")
             .Add("vpop.por_cislo")
             .Add("vpop.popis")
             .Add("vpop.aktivita")
             .Add("vpop.dat_zmena")
             .Add("vpop.zmenu_prov")
             .Add("ginszmp.nazev_rf")
             .From("vas."+agenda+"vpop vpop, vas.ginszmp ginszmp")
             .OrderBy("vpop.por_cislo");
         String ixp = "";

         GWhereBuilder wb = new GWhereBuilder();

         foreach (var f in rq.Filters)
         {
            GWhere wh = new GWhere(f);
            if (FilRozsirenyPopis.ixp == f.FilterId)
            {
               ixp = f.Value.ToString();  // i když je filtr disabled, chci jeho hodnotu
               wh.Enabled = false;  // mezi filtry se ixp nepíše
            }

            wb.Add(wh);
         }
         
         if (ixp != "")
         {
            wb.Add("vpop.ixp = '" + ixp.Trim().Replace("'", "''")+"'");
         }
         wb.Add("vpop.zmenu_prov = ginszmp.ixs_zmp");

         var retListR = selectBuilder
             .Where(wb)
             .ExecuteRequest<GXxxvpopDto>(this, rq);


         StringBuilder sb = new StringBuilder();
         foreach (var nalez in retListR.Data)
         {
            sb.Append(nalez.popis);
            
         }

         GServiceListResponse<GXxxvpopTransDto> retList = new GServiceListResponse<GXxxvpopTransDto>();
         List<GXxxvpopTransDto> retData = new List<GXxxvpopTransDto>();
         GXxxvpopTransDto retRow = new GXxxvpopTransDto();
         retRow.popis = sb.ToString();
         retRow.ixp = ixp;
         retData.Add(retRow);      
         retList.Data = retData;
         return retList;
      }

      public GServiceSaveResponse<GCommonReturnDto> Trans_Commit_Insert(GServiceSaveRequest<GXxxvpopTransDto> rq)
      {
         String agenda = PapCommon.VratAgendu();

         GXxxvpopTransDto data = rq.Data;
         GCommonReturnDto navrat = new GCommonReturnDto();
         navrat.ok = true;
         navrat.hlas = GResources.GetResourceText(26650145);

         this.Database.SQL.Execute("DELETE FROM vas." + agenda + "vpop " +
                                     " WHERE ixp = ?", data.ixp);

         GInt32 delkaTextu = data.popis.ToString().Length;
         GInt32 pozice = 0;
         String popisStr = data.popis.ToString();
         GInt32 poradi = 1;
         while (pozice < delkaTextu)
         {
            GInt16 delkaPop = GInt16.Parse("254");
            if ((delkaTextu - pozice) < 254)
               delkaPop = GInt16.Parse((delkaTextu - pozice).ToString());
            String vypreznu = popisStr.Substring(pozice, delkaPop);
            VlozPopis(vypreznu, data.ixp, poradi, agenda);
            pozice += delkaPop;
            poradi += 1;
         }

         return navrat;
      }

      private void VlozPopis(GString popis, GString ixp, GInt32 poradi, string agenda)
      {
         this.Database.SQL.Execute("INSERT INTO vas." + agenda + "vpop (ixp, por_cislo, popis, aktivita, dat_zmena, zmenu_prov)" +
                                    " VALUES(?, ?, ?, ?, " + this.Database.DBConst.Sysdate + " ,?)",
                                    ixp, poradi, popis, GInt16.Parse("100"), SessionInfo.IxsZmp);
      }
   }

   [GeneratedCode("ELDENIAServerGenerator482","524.1.0.0")]
   public partial class GPapRozsirenyPopisService : GAppLogicService<GSmlxsblDto, Telvovio.Pap.Interface.FilRozsirenyPopis>, Telvovio.Pap.Interface.IGPapRozsirenyPopis, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
   {
      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482","524.1.0.0")]
      GServiceListResponse<GXxxvpopTransDto> IGPapRozsirenyPopis.List(GServiceListRequest<FilRozsirenyPopis> rq)
      {
         return List(rq, true );
      }

      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482","524.1.0.0")]
      public GServiceListResponse<GXxxvpopTransDto> List(GServiceListRequest<FilRozsirenyPopis> rq, bool newTransaction = false)
      {
         try
         {
            if ( newTransaction )
            {
               ReinitServerContext();
            }
            return Trans_List(rq);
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
            if ( newTransaction )
            {
               CondDbDisconnect();
            }
         }
      }

      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482","524.1.0.0")]
      GServiceSaveResponse<GCommonReturnDto> IGPapRozsirenyPopis.Insert(GServiceSaveRequest<GXxxvpopTransDto> rq)
      {
         return Insert(rq, true );
      }

      [DebuggerNonUserCode]
      [GeneratedCode("ELDENIAServerGenerator482","524.1.0.0")]
      public GServiceSaveResponse<GCommonReturnDto> Insert(GServiceSaveRequest<GXxxvpopTransDto> rq, bool newTransaction = false)
      {
         try
         {
            if ( newTransaction )
            {
               ReinitServerContext();
            }
            var retValue = Trans_Commit_Insert(rq);
            if ( newTransaction )
            {
               Commit();
            }
            return retValue;
         }
         catch (GException)
         {
            if ( newTransaction )
            {
               Rollback();
            }
            throw;
         }
         catch (Exception ex)
         {
            if ( newTransaction )
            {
               Rollback();
            }
            throw GetUnexpectedException(ex);
         }
         finally
         {
            if ( newTransaction )
            {
               CondDbDisconnect();
            }
         }
      }
   }
}
