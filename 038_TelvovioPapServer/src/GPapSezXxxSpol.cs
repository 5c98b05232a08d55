using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.Eko.Server;
using Telvovio.Eko.Interface;
using Telvovio.Pap.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Report.Interface;
using Telvovio.General.GeneratedBy;


namespace Telvovio.Pap.Server 
{
	public class GPapSezXxxSpol : GPapServer, ELDENIAServerGenerator482
	{
	
		/// <param name="l_row">Строка с данными</param>
		  public GDecimal Trans_DejLimitNewXxxaaat(
		  	GXxxspolDto l_row
		  )
	{
		
			string agenda = VratAgendu( );
			string ixs_nk = agenda == "rza" ? "ixs_zak" : "ixs_pri";
			
			GDecimal l_dej_Limit = new GDecimal( 0 );
			
			string l_sql = @"SELECT sum(c_sml), sum(c_fak), sum(c)
                 FROM vas." + agenda	 + @"aaat aaat
                WHERE aaat.rok = ?
                  AND aaat.ico = ?
                  AND aaat.ucs = ?
                  AND aaat.nks = ?
                  AND aaat.uea = ?
                  AND aaat.ueb = ?
                  AND aaat.uec = ?
                  AND aaat.ued = ?
                  AND aaat.uee = ?
                  AND aaat.uef = ?
                  AND aaat.ueg = ?
                  AND aaat.ueh = ?
                  AND aaat.uei = ?
                  AND aaat.uej = ?
                  AND aaat.te0 = ?
                  AND aaat.te1 = ?
                  AND aaat.te2 = ?
                  AND aaat.te3 = ?
                  AND aaat.te4 = ?
                  AND aaat.drd = 103
                  AND aaat." + ixs_nk + @" = ?";
			if(ServerContext.TestMinDbVersion(524, 3, 1))
			{
				l_sql += @" AND aaat.uek = ?
                  AND aaat.uel = ?
                  AND aaat.uem = ?
                  AND aaat.uen = ?
                  AND aaat.te5 = ?
                  AND aaat.te6 = ?
                  AND aaat.te7 = ?
                  AND aaat.te8 = ?
                  AND aaat.te9 = ?";
			}
            ArrayList l_param = new ArrayList( );
            l_param.Add( EkoParams.Rok );
            l_param.Add( EkoParams.Ico );
            l_param.Add( EkoParams.Ucs );
            l_param.Add( l_row.nks );
            l_param.Add( l_row.uea );
            l_param.Add( l_row.ueb );
            l_param.Add( l_row.uec );
            l_param.Add( l_row.ued );
            l_param.Add( l_row.uee );
            l_param.Add( l_row.uef );
            l_param.Add( l_row.ueg );
            l_param.Add( l_row.ueh );
            l_param.Add( l_row.uei );
            l_param.Add( l_row.uej );
            l_param.Add( l_row.te0 );
            l_param.Add( l_row.te1 );
            l_param.Add( l_row.te2 );
            l_param.Add( l_row.te3 );
            l_param.Add( l_row.te4 );
            l_param.Add( l_row.ixs_pri );
			if(ServerContext.TestMinDbVersion(524, 3, 1))
			{
				l_param.Add( l_row.uek);
				l_param.Add( l_row.uel);
				l_param.Add( l_row.uem);
				l_param.Add( l_row.uen);
				l_param.Add( l_row.te5);
				l_param.Add( l_row.te6);
				l_param.Add( l_row.te7);
				l_param.Add( l_row.te8);
				l_param.Add( l_row.te9);
			}
            DataTable l_tab = new DataTable();
            FillDataTable( l_tab, l_sql, (IGDbType[])l_param.ToArray( typeof( IGDbType ) ) );
            if( l_tab.Rows.Count > 0 )
            {
				
				
                GDecimal l_sum_sml = new GDecimal( 0 );
                if( ! GString.Parse( l_tab.Rows[ 0 ][ 0 ].ToString( ) ).IsNullOrEmpty )
                {
                    l_sum_sml.Value = decimal.Parse( l_tab.Rows[ 0 ][ 0 ].ToString( ) );
                }

                GDecimal l_sum_faka = new GDecimal( 0 );
                if( ! GString.Parse( l_tab.Rows[ 0 ][ 1 ].ToString( ) ).IsNullOrEmpty )
                {
                    l_sum_faka.Value = decimal.Parse( l_tab.Rows[ 0 ][ 1 ].ToString( ) );
                }

                GDecimal l_sum_c = new GDecimal( 0 );
                if( ! GString.Parse( l_tab.Rows[ 0 ][ 2 ].ToString( ) ).IsNullOrEmpty )
                {
                    l_sum_c.Value = decimal.Parse( l_tab.Rows[ 0 ][ 2 ].ToString( ) );
                }
				
				if( System.Math.Abs( l_sum_sml.Value ) >= System.Math.Abs( l_sum_faka.Value ) )
                {
                    l_dej_Limit.Value = System.Math.Abs( l_sum_sml.Value ) - l_sum_c.Value;
                }
                else
                {
                    l_dej_Limit.Value = System.Math.Abs( l_sum_faka.Value ) - l_sum_c.Value;
                }
			}

		
			return l_dej_Limit;
		}
    
   
		/// <param name="l_row">Строка с данными</param>
		/// <param name="limit1">Остаток по спол. (вс КИ)- сальдо основных счетов счета</param>
		/// <param name="limit2">Остаток по КИ (превышения фин. вз-ов КИ по отношению к спол.)</param>
		  public GDecimal Trans_DejLimitNew(
		  	GXxxspolDto l_row
		  , ref GDecimal limit1
		  , ref GDecimal limit2
		  )
	{
		GDecimal l_dej_Limit = new GDecimal( 0 );
		
		string l_sql = @"SELECT sum(kc0) - sum(kc1), sum(abs(c0_12 - c1_12)), sum(abs(c0_10 - c1_10)), sum(abs(c0_15 - c1_15)), sum(abs(c0_6 - c1_6))
                        FROM vas.rozaaat aaat
                        WHERE aaat.rok = ?
                          AND aaat.ico = ?
                          AND aaat.ucs = ?
                          AND aaat.nks = ?
                          AND aaat.uea = ?
                          AND aaat.ueb = ?
                          AND aaat.uec = ?
                          AND aaat.ued = ?
                          AND aaat.uee = ?
                          AND aaat.uef = ?
                          AND aaat.ueg = ?
                          AND aaat.ueh = ?
                          AND aaat.uei = ?
                          AND aaat.uej = ?
                          AND aaat.te0 = ?
                          AND aaat.te1 = ?
                          AND aaat.te2 = ?
                          AND aaat.te3 = ?
                          AND aaat.te4 = ?
                          AND aaat.drd = 103";
		if(ServerContext.TestMinDbVersion(524, 3, 1))
		{
			l_sql += @" AND aaat.uek = ?
                  AND aaat.uel = ?
                  AND aaat.uem = ?
                  AND aaat.uen = ?
                  AND aaat.te5 = ?
                  AND aaat.te6 = ?
                  AND aaat.te7 = ?
                  AND aaat.te8 = ?
                  AND aaat.te9 = ?";
				
		}
		
		IGDbType[] l_param = ServerContext.TestMinDbVersion(524, 3, 1)
			? new IGDbType[]
            {
                EkoParams.Rok,
                EkoParams.Ico,
                EkoParams.Ucs,
                l_row.nks,
                l_row.uea,
                l_row.ueb,
                l_row.uec,
                l_row.ued,
                l_row.uee,
                l_row.uef,
                l_row.ueg,
                l_row.ueh,
                l_row.uei,
                l_row.uej,
                l_row.te0,
                l_row.te1,
                l_row.te2,
                l_row.te3,
                l_row.te4,
				l_row.uek,
				l_row.uel,
				l_row.uem,
				l_row.uen,
				l_row.te5,
				l_row.te6,
				l_row.te7,
				l_row.te8,
				l_row.te9
            }
			: new IGDbType[]
            {
                EkoParams.Rok,
                EkoParams.Ico,
                EkoParams.Ucs,
                l_row.nks,
                l_row.uea,
                l_row.ueb,
                l_row.uec,
                l_row.ued,
                l_row.uee,
                l_row.uef,
                l_row.ueg,
                l_row.ueh,
                l_row.uei,
                l_row.uej,
                l_row.te0,
                l_row.te1,
                l_row.te2,
                l_row.te3,
                l_row.te4
            };

		
		
		
		
		DataTable l_tab = new DataTable();
		FillDataTable( l_tab, l_sql, l_param );
		if( l_tab.Rows.Count > 0 )
		{
			
			GDecimal l_So = new GDecimal( 0 );
            if( ! GString.Parse( l_tab.Rows[ 0 ][ 0 ].ToString( ) ).IsNullOrEmpty )
            {
				l_So.Value = decimal.Parse( l_tab.Rows[ 0 ][ 0 ].ToString( ) );
            }

			GDecimal l_sum_rez_ne = new GDecimal( 0 );
            if( ! GString.Parse( l_tab.Rows[ 0 ][ 1 ].ToString( ) ).IsNullOrEmpty )
            {
				l_sum_rez_ne.Value = decimal.Parse( l_tab.Rows[ 0 ][ 1 ].ToString( ) );
            }

			GDecimal l_sum_rez_ix_s_vz = new GDecimal( 0 );
            if( ! GString.Parse( l_tab.Rows[ 0 ][ 2 ].ToString( ) ).IsNullOrEmpty )
            {
				l_sum_rez_ix_s_vz.Value = decimal.Parse( l_tab.Rows[ 0 ][ 2 ].ToString( ) );
            }

			GDecimal l_sum_rez = new GDecimal( 0 );
            if( ! GString.Parse( l_tab.Rows[ 0 ][ 3 ].ToString( ) ).IsNullOrEmpty )
            {
				l_sum_rez.Value = decimal.Parse( l_tab.Rows[ 0 ][ 3 ].ToString( ) );
            }
			GDecimal l_rez_3_8 = new GDecimal( 0 );
            if( ! GString.Parse( l_tab.Rows[ 0 ][ 4 ].ToString( ) ).IsNullOrEmpty )
            {
				l_rez_3_8.Value = decimal.Parse( l_tab.Rows[ 0 ][ 4 ].ToString( ) );
            }
			l_dej_Limit.Value = System.Math.Abs(l_So.Value) - System.Math.Abs(l_sum_rez_ne) 
					+ System.Math.Abs(l_sum_rez_ix_s_vz) + System.Math.Abs(l_sum_rez);
			limit1 = new GDecimal(System.Math.Abs( l_So.Value) - System.Math.Abs(l_rez_3_8));
			limit2 = new GDecimal(0);
			if( System.Math.Abs( l_sum_rez_ix_s_vz ) >= System.Math.Abs( l_rez_3_8 ) )
			{
				limit2.Value = System.Math.Abs(l_sum_rez_ix_s_vz) - System.Math.Abs(l_sum_rez_ne);
			}
			else
			{
				limit2.Value = System.Math.Abs(l_rez_3_8) - System.Math.Abs(l_sum_rez_ne);
			}
			if(l_dej_Limit.Value<0){l_dej_Limit.Value = 0;}

      	}

		
		return l_dej_Limit;
	}
    
   
		/// <param name="a_ixp">Параметр</param>
		/// <param name="l_fin_od">Начальный финансовый год</param>
		/// <param name="l_fin_do">Конечный финансовый год</param>
		/// <param name="l_s">Направление Приход(1) Расход(-1)</param>
		/// <param name="l_por_cis">Порядковый номер КИ</param>
		  public GInt16 Trans_NastavFin(
		  	GString a_ixp
		  , ref GInt16 l_fin_od
		  , ref GInt16 l_fin_do
		  , ref GInt16 l_s
		  , ref GInt32 l_por_cis
		  )
	{
		GInt16 l_nastaven = new GInt16(-1);
		string l_ixs_vz = "s_vz";
		string agenda = VratAgendu( );
		if( agenda == "vfp" )
		{
			l_ixs_vz = "s_dgr";
		}
		else if( agenda == "epo" )
		{
			l_ixs_vz = "s_po";
		}
		string l_sql = @"SELECT fin_od, fin_do, " + l_ixs_vz + @", cis_por
                             FROM vas." + agenda + @"spri pri
                            WHERE pri.ixs_pri = ?";
		
		DataTable l_tab = new DataTable();
		FillDataTable( l_tab, l_sql, a_ixp );
		if( l_tab.Rows.Count > 0 )
		{
			l_fin_od.Value = short.Parse( l_tab.Rows[ 0 ][ 0 ].ToString( ) );
			l_fin_do.Value = short.Parse( l_tab.Rows[ 0 ][ 1 ].ToString( ) );
			l_s.Value = short.Parse( l_tab.Rows[ 0 ][ 2 ].ToString( ) );
			l_por_cis.Value = int.Parse( l_tab.Rows[ 0 ][ 3 ].ToString( ) );
			l_nastaven.Value = 1;
		
		}
		
		
		
		return l_nastaven;
	}
    
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GDecimal DejLimitNewXxxaaat(GXxxspolDto l_row, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_DejLimitNewXxxaaat(l_row);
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

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GDecimal DejLimitNew(GXxxspolDto l_row, ref GDecimal limit1, ref GDecimal limit2, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_DejLimitNew(l_row, ref limit1, ref limit2);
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

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public GInt16 NastavFin(GString a_ixp, ref GInt16 l_fin_od, ref GInt16 l_fin_do, ref GInt16 l_s, ref GInt32 l_por_cis, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return Trans_NastavFin(a_ixp, ref l_fin_od, ref l_fin_do, ref l_s, ref l_por_cis);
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
   
  }

}
