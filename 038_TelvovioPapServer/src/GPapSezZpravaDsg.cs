using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.General.ApplicationInterface.Helpers; // namespace declared by no part
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server 
{
    public class GPapSezZpravaDsg : GPapServer, ELDENIAServerGenerator482
	{
	
	
		#region List
        /// <param name="rq">Аргументы запроса</param>
		public GServiceListResponse<GGindkonDto> Trans_List(
			GServiceListRequest<FilGindkon> rq)
		{
			GSelectBuilder select = new GSelectBuilder<GGindkonDto>()
			.Add( "gindkon.por_cis_dkon" )
			.AddSubselect("ginlkon.dat_zmena", "vas.ginlkon ginlkon"
                        , "ginlkon.por_cis_kon = gindkon.por_cis_kon", alias:"dat_zmena_ginlkon")
			.AddSubselect("ginlkon.typ_koch", "vas.ginlkon ginlkon"
                        , "ginlkon.por_cis_kon = gindkon.por_cis_kon", alias:"typ_koch")
			
			.AddSubselect("ginctob.typ_kobj_txt", "vas.ginctob ginctob"
                        , "ginctob.typ_kobj = gindkon.typ_kobj", alias:"typ_kobj_txt")
			.AddSubselect("ginczvk.zav_kon_txt", "vas.ginczvk ginczvk"
                        , "ginczvk.zav_kon = gindkon.zav_kon", alias:"zav_kon_txt")
			.Add( "gindkon.dat_do")
			.Add( "gindkon.txt_1")
			.Add( "gindkon.txt_2")
			.Add( "gindkon.txt_3")
			.Add( "gindkon.ixx_1")
			.Add( "gindkon.ixx_2")
			.Add( "gindkon.ixx_3")
			.Add( "gindkon.dat_navedomi" )
			.Add( "gindkon.typ_kobj")
			.Add( "gindkon.typ_vkon");
			
			GInt16 l_nastav = new GInt16( -1 );
			string l_do = "";
			bool l_fav = false;
			string l_from = "vas.gindkon gindkon";
			
			GWhereBuilder where = new GWhereBuilder();
			foreach( GFilter<FilGindkon> l_fltr in rq.Filters )
			{
				GWhere gwhere = new GWhere(l_fltr);
				switch(l_fltr.FilterId)
				{
					case FilGindkon.NeodesExpedovane:
						if( GInt16.Parse( l_fltr.Value ) == 1 )
						{
							l_do = "gindkon.dat_navedomi IS NULL ";
						}
						gwhere.Enabled = false;
					break;
					case FilGindkon.SpisVyrizuje:
						string l_ixx_1 = l_fltr.Value.ToString( );
						where.Add( "gindkon.ixx_1 = '" + l_ixx_1.Replace( "'", "''" ) + "' AND gindkon.ixs_fun_avi = ginsfun.ixs_fun");
						l_fav = true;
						gwhere.Enabled = false;
					break;
					case FilGindkon.IxpSpisu:
						l_nastav = GInt16.Parse( l_fltr.Value );
						gwhere.Enabled = false;
					break;
					case FilGindkon.ZobrazitVyrizuje:
						if( GInt16.Parse( l_fltr.Value ) == 1 )
						{
							select.Add( "ginsfun.nazev_rf" );
							l_fav = true;
							where.Add( " gindkon.ixs_fun_akt = ginsfun.ixs_fun ");
						}
						gwhere.Enabled = false;
					break;
				}
				where.Add(gwhere);
			}
			if( l_fav == true )
			{
				l_from += ", vas.ginsfun ginsfun";
			}

			if( l_nastav.Value != 0 && l_nastav.Value == 1 )
			{
				where.Add( " gindkon.typ_kobj > 30" +
									" AND gindkon.ixx_1 in (select ixp from vas.wflspid wfl WHERE wfl.ixs_fun_akt = '" +
									SessionInfo.IxsFun + "'" +
									" AND wfl.typ_ag = " + SessionInfo.TypAg + ")" );
			}
			if( l_do != "" )
			{
				where.Add( l_do );
			}

			select.From(l_from);
			return select.Where(where)
				.ExecuteRequest<GGindkonDto>(this, rq);
		}
		
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		public GServiceListResponse<GGindkonDto> List(GServiceListRequest<FilGindkon> rq, bool newTransaction = false)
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
