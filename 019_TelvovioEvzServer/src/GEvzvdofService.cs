using System;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Evz.Interface;
using Telvovio.Pap.Server;
using Telvovio.Support.Database;
using Telvovio.Pap.Interface;
using Telvovio.Gin.Interface;
// ELDENIAReference DatabaseTypeOracle 
// ELDENIALibrary Telvovio.Pap.Server 282.0.8.18
// ELDENIALibrary Telvovio.Evz.Interface 525.21.0.0
// ELDENIALibrary Telvovio.General.ApplicationInterface 11.16.3.123
// ELDENIALibrary Telvovio.General.ApplicationServer 11.16.3.158
// ELDENIALibrary Telvovio.General 11.16.3.160
// ELDENIALibrary Telvovio.Support.Database 11.4.1.9


namespace Telvovio.Evz.Server
{
	/// <summary>
	/// ELDENIAGeneratedClass   <br/>
	/// Name:           GEvzvdofService   <br/>
	/// VersionNumber:  525.21.0.0   <br/>
	/// GeneratedName:  Telvovio.Evz.Server.GEvzvdofService   <br/>
	/// GeneratedFileName:  GEvzvdofService.cs   <br/>
	/// GeneratedFileVersion:  11.16.2.109   <br/>
	/// TemplateName:   ELDENIAServerGenerator   <br/>
	/// TemplateVersion:  New: 525.21.0.0, Old: 525.21.0.0   <br/>
	/// </summary>
	// GENERATED_CODE_REGION_START GeneratedBy ELDENIAServerGenerator482 A18AC0FB722471A7D4CB0F672D1A7F6A4C47AD200125315EFEAC166F8E81DC2E
	public class GEvzvdofService : GAppLogicService<GEvzvdofDto, FillEvzvdof>, IGEvzvdof, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		private GPapCommon m_PapCommon;
		public GPapCommon PapCommon
		{
			get
			{
				if (m_PapCommon == null)
				{
					m_PapCommon = new GPapCommon();
				}
				return (m_PapCommon);
			}
		}
	
		
		
		/// <summary>
		/// Declaration:
		/// <br /> 
		/// 	Integer Trans_NajdiPorCisEvzvdof(GEvzvdofDto l_row)
		/// <br /> 
		/// </summary>
		/// /// <remarks>
		/// Parameters:   <br/>
		/// l_row - <br/>
		/// THREE-VALUED (TRUE, FALSE, UNDEFINED). <br/>
		/// Return value:   <br/>
		/// Integer   <br/>
		/// </remarks>
		private GInt32 Trans_NajdiPorCisEvzvdof (GEvzvdofDto l_row)
		{
			GInt32 trf = new GInt32(1);
			if (this.SelectImmediateInt32("SELECT Count(*) FROM vas.evzvdof WHERE ixs_pri = ? AND ixp = ? AND typ_for = ?", 
				l_row.ixs_pri, 
				l_row.ixp, 
				l_row.typ_for) > 0)
			{
				GInt32 ifr = this.SelectImmediateInt32("SELECT Max(por_cis) FROM vas.evzvdof WHERE ixs_pri = ? AND ixp = ? AND typ_for = ?", 
					l_row.ixs_pri, 
					l_row.ixp, 
					l_row.typ_for);
				trf.Value = ifr.Value + 1;
			}
			return trf;
			
		}

		/// <summary>
		/// Declaration:
		/// <br /> 
		/// 	GServiceReadResponse&lt;GCommonReturnDto&gt; Trans_Commit_InsUpd(GServiceReadRequest&lt;GEvzvdofDto&gt; rq)
		/// <br /> 
		/// </summary>
		/// /// <remarks>
		/// Parameters:   <br/>
		/// rq - <br/>
		/// THREE-VALUED (TRUE, FALSE, UNDEFINED). <br/>
		/// Return value:   <br/>
		/// GServiceReadResponse&lt;GCommonReturnDto&gt;   <br/>
		/// </remarks>
		public GServiceReadResponse<GCommonReturnDto> Trans_Commit_InsUpd (GServiceReadRequest<GEvzvdofDto> rq)
		{
			GCommonReturnDto response = new GCommonReturnDto();
			GEvzvdofDto vdof = rq.Data;

			/* START CASE 1 */
			//form_fill_01 - 17.04.2017 - Roční úhrada obce na hasičský záchranný sbor(daňové příjmy)
			//form_fill_02 - 17.04.2017 - Roční úhrada obce na hasičký záchranný sbor (nedaňové příjmy)
			//form_fill_03 - 17.04.2017 - Roční úhrada obce na Jednotku dobrovolných hasiču obce (daňové příjmy)
			//form_fill_04 - 17.04.2017 - Roční úhrada obce na Jednotku dobrovolných hasiču obce (nedaňové příjmy)
			//form_fill_05 - 17.04.2017 - Roční úhrada na hasičský záchranný sbor obce (daňové příjmy)
			//form_fill_06 - 17.04.2017 - Roční úhrada na hasičský záchranný sbor obce (nedaňové příjmy)
			//form_fill_07 - 16.11.2018 - Roční úhrada obce na hasičský záchranný sbor (daňové příjmy)
			//form_fill_08 - 16.11.2018 - Roční úhrada obce na hasičký záchranný sbor (nedaňové příjmy)
			//form_fill_09 - 16.11.2018 - Roční úhrada obce na Jednotku dobrovolných hasiču obce (daňové příjmy)
			//form_fill_10 - 16.11.2018 - Roční úhrada obce na Jednotku dobrovolných hasiču obce (nedaňové příjmy)
			//form_fill_11 - 16.11.2018 - Roční úhrada na hasičský záchranný sbor obce (daňové příjmy)
			//form_fill_12 - 16.11.2018 - Roční úhrada na hasičský záchranný sbor obce (nedaňové příjmy)
			if (vdof.typ_for == 14)
			{
				for (int rok = 1; rok <= 6; rok++)
				{
					switch (rok)
					{
						case 1:
							{
								if ((vdof.rok_1 == null) || (vdof.rok_1.IsNull))
								{
									vdof.form_fill_01 = "";
									vdof.form_fill_02 = "";
								}
								else
								{
									vdof.form_fill_01 = vdof.form_fill_01Dec.ToString();
									vdof.form_fill_02 = vdof.form_fill_02Dec.ToString();									
								}									
							}
							break;
						case 2:
							{
								if ((vdof.rok_2 == null) || (vdof.rok_2.IsNull))
								{
									vdof.form_fill_03 = "";
									vdof.form_fill_04 = "";
								}
								else
								{
									vdof.form_fill_03 = vdof.form_fill_03Dec.ToString();
									vdof.form_fill_04 = vdof.form_fill_04Dec.ToString();
								}
							}
							break;
						case 3:
							{
								if ((vdof.rok_3 == null) || (vdof.rok_3.IsNull))
								{
									vdof.form_fill_05 = "";
									vdof.form_fill_06 = "";
								}
								else
								{
									vdof.form_fill_05 = vdof.form_fill_05Dec.ToString();
									vdof.form_fill_06 = vdof.form_fill_06Dec.ToString();
								}
							}
							break;
						case 4:
							{
								if ((vdof.rok_4 == null) || (vdof.rok_4.IsNull))
								{
									vdof.form_fill_08 = "";
									vdof.form_fill_07 = "";
								}
								else
								{
									vdof.form_fill_08 = vdof.form_fill_08Dec.ToString();
									vdof.form_fill_07 = vdof.form_fill_07Dec.ToString();
								}
							}
							break;
						case 5:
							{
								if ((vdof.rok_5 == null) || (vdof.rok_5.IsNull))
								{
									vdof.form_fill_09 = "";
									vdof.form_fill_10 = "";
								}
								else
								{
									vdof.form_fill_09 = vdof.form_fill_09Dec.ToString();
									vdof.form_fill_10 = vdof.form_fill_10Dec.ToString();
								}
							}
							break;
						case 6:
							{
								if ((vdof.rok_6 == null) || (vdof.rok_6.IsNull))
								{
									vdof.form_fill_11 = "";
									vdof.form_fill_12 = "";
								}
								else
								{
									vdof.form_fill_11 = vdof.form_fill_11Dec.ToString();
									vdof.form_fill_12 = vdof.form_fill_12Dec.ToString();
								}
							}
							break;
					}
				}
			}
			/* END CASE */
			
			var builder = new GInsertUpdateBuilder();
			builder.AddKey("ixs_pri", vdof.ixs_pri);
			builder.AddKey("ixp", vdof.ixp);
			builder.AddKey("typ_for", vdof.typ_for);
			builder.AddKey("por_cis", (vdof.por_cis == -1) ? this.NajdiPorCisEvzvdof(vdof) : vdof.por_cis);
			builder.Add("popis", vdof.popis);
			builder.Add("ktg_typ", vdof.ktg_typ);
			builder.Add("s_for", vdof.s_for);
			builder.Add("form_fill_01", vdof.form_fill_01);
			builder.Add("form_fill_02", vdof.form_fill_02);
			builder.Add("form_fill_03", vdof.form_fill_03);
			builder.Add("form_fill_04", vdof.form_fill_04);
			builder.Add("form_fill_05", vdof.form_fill_05);
			builder.Add("form_fill_06", vdof.form_fill_06);
			builder.Add("form_fill_07", vdof.form_fill_07);
			builder.Add("form_fill_08", vdof.form_fill_08);
			builder.Add("form_fill_09", vdof.form_fill_09);
			builder.Add("form_fill_10", vdof.form_fill_10);
			builder.Add("form_fill_11", vdof.form_fill_11);
			builder.Add("form_fill_12", vdof.form_fill_12);
			builder.Add("form_fill_13", vdof.form_fill_13);
			builder.Add("form_fill_14", vdof.form_fill_14);
			builder.Add("form_fill_15", vdof.form_fill_15);
			builder.AddDZ();
            if (vdof.por_cis == -1)
			{
				builder.RunInsert(ServerContext.Database, "vas.evzvdof", true);
			}
			else
			{
				builder.RunUpdate(ServerContext.Database, "vas.evzvdof", true);
			}
			response.ok = true;
			return (response);
		}
		/// <summary>
		/// Declaration:
		/// <br /> 
		/// 	GServiceListResponse&lt;GEvzvdofDto&gt; Trans_List(GServiceListRequest&lt;FillEvzvdof&gt; rq)
		/// <br /> 
		/// </summary>
		/// /// <remarks>
		/// Parameters:   <br/>
		/// rq - 26.03.2008<br/>
		/// THREE-VALUED (TRUE, FALSE, UNDEFINED). <br/>
		/// Return value:   <br/>
		/// GServiceListResponse&lt;GEvzvdofDto&gt;   <br/>
		/// </remarks>
		public GServiceListResponse<GEvzvdofDto> Trans_List (GServiceListRequest<FillEvzvdof> rq)
		{			
			var builder = new GWhereBuilder();
			GString ixs_pri = "";
            GString ixp = "";
            GInt32 porCis = new GInt32();
            GInt16 typFor = new GInt16();
            GInt16 rokOd = new GInt16();
            GInt16 rokDo = new GInt16();
            GInt16 ktg_typ = new GInt16();
            foreach (GFilter<FillEvzvdof> filter in rq.Filters)
            {
				GWhere where = new GWhere(filter);
				switch (filter.FilterId)
				{
					case FillEvzvdof.ixs_pri:
						{
							ixs_pri = filter.Value.ToString();
							where.Enabled = false;
						}
						break;
					case FillEvzvdof.ixp:
						{
							ixp = filter.Value.ToString();
							where.Enabled = false;
						}
						break;
					case FillEvzvdof.por_cis:
						{
							porCis = GInt32.Parse(filter.Value);
							where.Enabled = false;
						}
						break;
					case FillEvzvdof.typ_for:
						{							
							typFor = GInt16.Parse(filter.Value);
							where.Enabled = false;
						}
						break;                    
                    case FillEvzvdof.rok_1:
                        {							
							rokOd = GInt16.Parse(filter.Value);
							where.Enabled = false;
						}
						break;
                    case FillEvzvdof.rok_2:
                        {							
							rokDo = GInt16.Parse(filter.Value);
							where.Enabled = false;
						}
						break;
                    case FillEvzvdof.ktg_typ:
                        {                          
                            ktg_typ = GInt16.Parse(filter.Value);
                            where.Enabled = false;
                        }
                        break;
                }
				builder.Add(where);
			}
            if (!ixs_pri.IsNullOrEmpty)
			{
				builder.Add("ixs_pri = '" + ixs_pri.Trim().ToString().Replace("'", "''") + "'");
			}
            if (!ixp.IsNullOrEmpty)
            {
                builder.Add("ixp = '" + ixp.Trim().ToString().Replace("'", "''") + "'");
            }
            if (!porCis.IsNull)
			{
				builder.Add("por_cis = " + porCis);
			}
			if (!typFor.IsNull)
			{
				builder.Add("typ_for = " + typFor);
			}	          
                        
			var response = new GSelectBuilder<GEvzvdofDto>()
                .Add("ixs_pri")
                .Add("ixp")
                .Add("por_cis")
				.Add("typ_for")
                .Add("ktg_typ")
                .Add("s_for")
                .Add("popis")
                .Add("form_fill_01")
                .Add("form_fill_02")
                .Add("form_fill_03")
                .Add("form_fill_04")
                .Add("form_fill_05")
                .Add("form_fill_06")
                .Add("form_fill_07")
                .Add("form_fill_08")
                .Add("form_fill_09")
                .Add("form_fill_10")
                .Add("form_fill_11")
                .Add("form_fill_12")
                .Add("form_fill_13")
                .Add("form_fill_14")
                .Add("form_fill_15")
                .Add("zmenu_prov")
                .AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "vas.evzvdof.zmenu_prov = ginszmp.ixs_zmp", "zmenu_prov_txt")                                
                .Add("dat_zmena")
                .From("vas.evzvdof")
				.Where(builder)
				.ExecuteRequest(this, rq);
			if (typFor == 14)
			{
				int rokN = 1;
				if (response.Data.Count == 0)
				{
					var vdof = new GEvzvdofDto();
					vdof.ixs_pri = ixs_pri;
					vdof.ixp = ixp;
					vdof.por_cis = -1;
					vdof.s_for = 10; //17.04.2017 inicializace modulu (kontola zda tento formulář má vyplněnou pro aktuální rok ovladaní modulu formulář)
					vdof.ktg_typ = ktg_typ; //typ sboru
					vdof.typ_for = typFor;
					vdof.popis = "";
					vdof.form_fill_01 = "0";
					vdof.form_fill_02 = "0";
					vdof.form_fill_03 = "0";
					vdof.form_fill_04 = "0";
					vdof.form_fill_05 = "0";
					vdof.form_fill_06 = "0";
                    vdof.form_fill_07 = "0";
                    vdof.form_fill_08 = "0";
                    vdof.form_fill_09 = "0";
                    vdof.form_fill_10 = "0";
                    vdof.form_fill_11 = "0";
                    vdof.form_fill_12 = "0";
                    vdof.form_fill_13 = "";
                    vdof.form_fill_14 = "";
                    vdof.form_fill_15 = "";
					response.Data.Add(vdof);														
				}
				for (; rokOd <= rokDo; rokN++, rokOd = (short)((short)rokOd + 1))
				{
					switch (rokN)
					{
						case 1: //form_fill_01
							{
								response.Data[0].rok_1 = rokOd;
								response.Data[0].form_fill_01Dec = GDecimal.Parse(response.Data[0].form_fill_01);
								response.Data[0].form_fill_02Dec = GDecimal.Parse(response.Data[0].form_fill_02);
							}
							break;
						case 2:
							{
								response.Data[0].rok_2 = rokOd;
								response.Data[0].form_fill_03Dec = GDecimal.Parse(response.Data[0].form_fill_03);
								response.Data[0].form_fill_04Dec = GDecimal.Parse(response.Data[0].form_fill_04);
							}
							break;
						case 3:
							{
								response.Data[0].rok_3 = rokOd;
								response.Data[0].form_fill_05Dec = GDecimal.Parse(response.Data[0].form_fill_05);
								response.Data[0].form_fill_06Dec = GDecimal.Parse(response.Data[0].form_fill_06);
							}
							break;
						case 4:
							{
								response.Data[0].rok_4 = rokOd;
								response.Data[0].form_fill_07Dec = GDecimal.Parse(response.Data[0].form_fill_07);
								response.Data[0].form_fill_08Dec = GDecimal.Parse(response.Data[0].form_fill_08);
							}
							break;
						case 5:
							{
								response.Data[0].rok_5 = rokOd;
								response.Data[0].form_fill_09Dec = GDecimal.Parse(response.Data[0].form_fill_09);
								response.Data[0].form_fill_10Dec = GDecimal.Parse(response.Data[0].form_fill_10);
							}
							break;
						case 6:
							{
								response.Data[0].rok_6 = rokOd;
								response.Data[0].form_fill_11Dec = GDecimal.Parse(response.Data[0].form_fill_11);
								response.Data[0].form_fill_12Dec = GDecimal.Parse(response.Data[0].form_fill_12);
							}
							break;
					}
				}
			}
			return (response);
		}

		
		
		/// <summary>
		/// Declaration:
		/// <br /> 
		/// 	GInt32 NajdiPorCisEvzvdof(GEvzvdofDto l_row, Boolean newTransaction = false)
		/// <br /> 
		/// </summary>
		/// /// <remarks>
		/// Parameters:   <br/>
		/// l_row - <br/>
		/// newTransaction - <br/>
		/// THREE-VALUED (TRUE, FALSE, UNDEFINED). <br/>
		/// Return value:   <br/>
		/// GInt32   <br/>
		/// </remarks>
		[System.Diagnostics.DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.69.0.0")]
		public GInt32 NajdiPorCisEvzvdof (GEvzvdofDto l_row, Boolean newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return (this.Trans_NajdiPorCisEvzvdof(l_row));
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
		/// <summary>
		/// Declaration:
		/// <br /> 
		/// 	GServiceReadResponse&lt;GCommonReturnDto&gt; InsUpd(GServiceReadRequest&lt;GEvzvdofDto&gt; rq, Boolean newTransaction = false)
		/// <br /> 
		/// </summary>
		/// /// <remarks>
		/// Parameters:   <br/>
		/// rq - <br/>
		/// newTransaction - <br/>
		/// THREE-VALUED (TRUE, FALSE, UNDEFINED). <br/>
		/// Return value:   <br/>
		/// GServiceReadResponse&lt;GCommonReturnDto&gt;   <br/>
		/// </remarks>
		[System.Diagnostics.DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.69.0.0")]
		GServiceReadResponse<GCommonReturnDto> IGEvzvdof.InsUpd (GServiceReadRequest<GEvzvdofDto> rq)
		{
			return this.InsUpd(rq, true);
		}

		/// <summary>
		/// Declaration:
		/// <br /> 
		/// 	GServiceReadResponse&lt;GCommonReturnDto&gt; InsUpd(GServiceReadRequest&lt;GEvzvdofDto&gt; rq, Boolean newTransaction = false)
		/// <br /> 
		/// </summary>
		/// /// <remarks>
		/// Parameters:   <br/>
		/// rq - <br/>
		/// newTransaction - <br/>
		/// THREE-VALUED (TRUE, FALSE, UNDEFINED). <br/>
		/// Return value:   <br/>
		/// GServiceReadResponse&lt;GCommonReturnDto&gt;   <br/>
		/// </remarks>
		[System.Diagnostics.DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.69.0.0")]
		public GServiceReadResponse<GCommonReturnDto> InsUpd (GServiceReadRequest<GEvzvdofDto> rq, Boolean newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				GServiceReadResponse<GCommonReturnDto> response = this.Trans_Commit_InsUpd(rq);
				if (newTransaction)
				{
					Commit();
				}
				return (response);
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
		/// <summary>
		/// Declaration:
		/// <br /> 
		/// 	GServiceListResponse&lt;GEvzvdofDto&gt; List(GServiceListRequest&lt;FillEvzvdof&gt; rq, Boolean newTransaction = false)
		/// <br /> 
		/// </summary>
		/// /// <remarks>
		/// Parameters:   <br/>
		/// rq - 26.03.2008<br/>
		/// newTransaction - <br/>
		/// THREE-VALUED (TRUE, FALSE, UNDEFINED). <br/>
		/// Return value:   <br/>
		/// GServiceListResponse&lt;GEvzvdofDto&gt;   <br/>
		/// </remarks>
		[System.Diagnostics.DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.69.0.0")]
		GServiceListResponse<GEvzvdofDto> IGEvzvdof.List (GServiceListRequest<FillEvzvdof> rq)
		{
			return this.List(rq, true);
		}

		/// <summary>
		/// Declaration:
		/// <br /> 
		/// 	GServiceListResponse&lt;GEvzvdofDto&gt; List(GServiceListRequest&lt;FillEvzvdof&gt; rq, Boolean newTransaction = false)
		/// <br /> 
		/// </summary>
		/// /// <remarks>
		/// Parameters:   <br/>
		/// rq - 26.03.2008<br/>
		/// newTransaction - <br/>
		/// THREE-VALUED (TRUE, FALSE, UNDEFINED). <br/>
		/// Return value:   <br/>
		/// GServiceListResponse&lt;GEvzvdofDto&gt;   <br/>
		/// </remarks>
		[System.Diagnostics.DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.69.0.0")]
		public GServiceListResponse<GEvzvdofDto> List (GServiceListRequest<FillEvzvdof> rq, Boolean newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return (this.Trans_List(rq));
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}
	}
	// GENERATED_CODE_REGION_END A18AC0FB722471A7D4CB0F672D1A7F6A4C47AD200125315EFEAC166F8E81DC2E
}
