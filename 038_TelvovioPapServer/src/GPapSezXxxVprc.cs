using System;
using System.Data;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Eko.Server;
using Telvovio.Eko.Interface;
using Telvovio.Pap.Interface;
using System.Collections.Generic;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationInterface.Helpers; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using System.Linq;

namespace Telvovio.Pap.Server 
{
	public class GPapSezXxxVprc : GPapServer, ELDENIAServerGenerator482
	{
	
	
		#region List
		/// <param name="rq">Аргументы запроса</param>
		public GServiceListResponse<GXxxvprcDto> Trans_List(
			GServiceListRequest<FilXxxvprc> rq)
		{
            GWhereBuilder where = new GWhereBuilder();
            string l_ixs_pri_nakl = "";
            foreach( GFilter<FilXxxvprc> l_fltr in rq.Filters )
            {
                if(l_fltr == null) continue;
                GWhere gwhere = new GWhere(l_fltr);
                switch( l_fltr.FilterId )
                {
                    case FilXxxvprc.IxsPriNakl:
                        l_ixs_pri_nakl = l_fltr.Value.ToString();
                        gwhere.Enabled = false;
                    break;
                }
                where.Add(gwhere);
            }
            where.Add("vprc.zmenu_prov = ginszmp.ixs_zmp");

            string l_ixs_nk = VratAgendu() == "rza" ? "ixs_zak" : "ixs_pri";
            where.Add("vprc."+l_ixs_nk+"= '" + l_ixs_pri_nakl.Trim( ).Replace( "'", "''" ) + "'" );


			GServiceListResponse<GXxxvprcDto> res = 
				Select(rq)
				.Where(where)
				.ExecuteRequest<GXxxvprcDto>(this, rq);

			foreach (GXxxvprcDto dto in res.Data)
			{
				if (dto.ixs_cia  == null || dto.ixs_cia.IsNullOrEmpty || dto.ixs_cia=="0000AVC0000X")
				{
					dto.nazev = this.SelectImmediateString(
	                    "select Max(srvscia.nazev) from vas.srvscia srvscia " +
	                    "where srvscia.cislo = ? " +
	                    "and srvscia.rok = ? and srvscia.ico = ? ",
	                    dto.cislo,
	                    dto.rok,
	                    dto.ico
	                );
				}
				else
				{
					dto.nazev = this.SelectImmediateString(
	                    "select srvscia.nazev from vas.srvscia srvscia " +
	                    "where srvscia.cislo = ? " +
	                    "and srvscia.rok = ? and srvscia.ico = ? and srvscia.ixs_cia = ?" ,
	                    dto.cislo,
	                    dto.rok,
	                    dto.ico,
	                    dto.ixs_cia
	                );
				}
			}
			if( res.Data.Count > 0 )
			{
				res.Data = res.Data.OrderBy(item => item.rok)
							.ThenBy(item => item.cislo.BaseValueTrimmed)
							.ThenBy(item => item.nazev.BaseValueTrimmed)
							.ToList();
			}
			
			return res;
		}
		
		
		/// <param name="rq">Аргументы запроса</param>
		private GSelectBuilder Select( IGAppLogicDataRequest rq )
		{

		    string agenda = VratAgendu( );
            string ixs_nk = agenda == "rza" ? "ixs_zak" : "ixs_pri";
			return new GSelectBuilder<GXxxvprcDto>()
                .Distinct()
                .Add( "vprc." + ixs_nk, "ixs_pri", isGroup: true)
                .Add( "vprc.rok" )
                .Add( "vprc.cislo" )
                .Add( "vprc.ico" )
                .Add( "vprc.ixs_cia" )
                .Add( "vprc.aktivita" )
                .Add( "vprc.dat_zmena" )
                .Add( "vprc.zmenu_prov" )
                .Add( "ginszmp.ixs_zmp" )
                .Add( "ginszmp.nazev_rf" )
                .From( "vas." + agenda + "vprc vprc, vas.ginszmp ginszmp" )
                .OrderBy( "vprc.rok, vprc.cislo" );
            
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		public GServiceListResponse<GXxxvprcDto> List(GServiceListRequest<FilXxxvprc> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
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
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}
		
		#endregion
	
	}

}
