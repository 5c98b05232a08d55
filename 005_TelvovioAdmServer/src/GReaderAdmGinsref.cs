using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Adm.Interface;
using Database = Telvovio.Support.Database.GDatabase;
using Telvovio.Gin.Server;

namespace Telvovio.Adm.Server
{
	public class GReaderAdmGinsref : GAppLogic, IGReaderAdmGinsref, IGAppLogic, IGObject, ELDENIAServerGenerator482
	{
		#region Metody
		public List<GGinsrefExtDto> Trans_GetData(params GFilter<GReaderFilterAdmGinsref>[] filters)
		{
			if (filters == null)
			{
				throw new GArgumentNullException(23400121);
			}
			List<GGinsrefExtDto> result;
			bool filterZastup;
			bool filterNullPid;
			bool filterPridruzenaStrediska;
			bool filterGinvreu;

			result = new List<GGinsrefExtDto>();
			GWhereBuilder whereBuilder = this.VytvorFiltry(filters, out filterZastup, out filterNullPid, out filterPridruzenaStrediska, out filterGinvreu);

			string sqlText = @"SELECT 
                    ginsref.ixs_ref, 
                    ginsref.aktivita,
                    ginsref.ixs_su,
                    ginsref.zkratka, 
                    ginsref.nazev, 
                    ginsref.jmeno, 
                    ginsref.prijmeni, 
                    ginsref.tit_pred, 
                    ginsref.tit_za, 
                    ginsref.oc,
                    ginsref.rc,
                    ginsref.mail,
                    ginsref.login_name,
                    ginsref.ico,
                    ginsref.cs_nazev,
                    ginsref.mail,
                    ginsref.dat_od,
                    ginsref.dat_do
                FROM vas.ginsref ginsref ";

			if ((filters.Length == 0) ||
				(filters[0].FilterId != GReaderFilterAdmGinsref.GREADER_ADM_GINSREF_CHECK_SUBJEKT) ||
				!((filters[0].Operator == OperatorEnum.Equals) ||
				  (filters[0].Operator == OperatorEnum.Equals)))
			{
				if (filterZastup && (Configuration.GetDatabaseParameter("gin_zastguest", false) != true))
				{
					whereBuilder.Add(@" (  NOT ( ginsref.login_name Is Null OR " + Database.DBConst.TrimFrom + @"ginsref.login_name" + Database.DBConst.TrimTo + @" " + Database.DBConst.StrConcat + @" 'x' = 'x'  )  OR  NOT ( ginsref.login_name2 Is Null OR " + Database.DBConst.TrimFrom + @"ginsref.login_name2" + Database.DBConst.TrimTo + @" " + Database.DBConst.StrConcat + @" 'x' = 'x' )  )  AND ginsref.aktivita = 100  AND NOT ( ginsref.ixs_ref IN ( '0000SR00000B', '0000SR000016', '0000SR000021') OR Lower( login_name ) = 'guest' ) ");
				}

				if (filterPridruzenaStrediska)
				{
					GString ixsTre = new Telvovio.Gin.Server.GGinspod().GetIxsStrediska(this.SessionInfo.IxsSu, false);
					if (!ixsTre.IsNullOrEmpty)
					{
						whereBuilder.Add(@"ginsref.ixs_su IN (SELECT ixs_su FROM vas.ginspod WHERE ixs_tre = ? AND aktivita = 100) ", ixsTre);
					}
				}

				if (filterNullPid)
				{
					whereBuilder.Add(@"(NOT ( ginsref.ixs_ref IN ('0000SR00000B', '0000SR000016', '0000SR000021') ))");
				}
			}

			if (filterGinvreu)
			{
				sqlText +=
					@", vas.ginvreu ginvreu ";
				whereBuilder.Add(@"ginvreu.ixs_ref = ginsref.ixs_ref");
				whereBuilder.Add(@"ginvreu.aktivita = 100");
			}

			result = this.FillDto<GGinsrefExtDto>(string.Format("{0} WHERE {1}", sqlText, whereBuilder));
			List<GGinspodDto> spisUzel =
				this.FillDto<GGinspodDto>(
					new GSelectBuilder().Add("ginspod.ixs_su")
													  .Add("ginspod.nazev")
													  .From("vas.ginspod ginspod")
													  ).ToList();

			result.ForEach(
				delegate(GGinsrefExtDto item)
				{
					int i = spisUzel.FindIndex(delegate(GGinspodDto su) { return su.ixs_su == item.ixs_su; });
					if (i > -1)
					{
						item.ixs_su_txt = spisUzel[i].nazev;
					}
					else
					{
						item.ixs_su_txt = GString.Null;
					}
				}
				);
			return result;
		}

		private GWhereBuilder VytvorFiltry(GFilter<GReaderFilterAdmGinsref>[] filters, out bool filterZastup, out bool filterNullPid, out bool filterPridruzenaStrediska, out bool filterGinvreu)
		{
			GWhereBuilder result = new GWhereBuilder();

			filterZastup = false;
			filterNullPid = false;
			filterPridruzenaStrediska = false;
			filterGinvreu = false;

			foreach (var filter in filters)
			{

				var where = new GWhere(filter);

				switch (filter.FilterId)
				{
					case GReaderFilterAdmGinsref.Zastup:
						if ((!where.IsEmpty) && (where.FirstOperatorValue.Value as GBoolean == true))
						{
							filterZastup = true;
						}
						where.Enabled = false;
						break;

					case GReaderFilterAdmGinsref.NullPid:
						if ((!where.IsEmpty) && (where.FirstOperatorValue.Value as GBoolean == true))
						{
							filterNullPid = true;
						}
						where.Enabled = false;
						break;

					case GReaderFilterAdmGinsref.PridruzenaStrediska:
						if ((!where.IsEmpty))
						{
							filterPridruzenaStrediska = (bool)(filter.Value as GBoolean);
						}
						where.Enabled = false;
						break;

					case GReaderFilterAdmGinsref.GpcIcoOrSharedIco:
						if ((!where.IsEmpty) && (where.FirstOperatorValue.Value as GBoolean == true))
						{
							where.Enabled = true;
							where = new GWhere(@"ginsref.ico IN ( '00000000', ? )", new GString(base.GpcIco));
						}
						else
							where.Enabled = false;
						break;

					case GReaderFilterAdmGinsref.IcoOrSharedIco:
						if (!where.IsEmpty && where.FirstOperatorValue.Value is GString)
						{
							where.Enabled = true;
							where = new GWhere(@"ginsref.ico IN ( '00000000', ? )", where.FirstOperatorValue.Value as GString);
						}
						else
							where.Enabled = false;
						break;

					case GReaderFilterAdmGinsref.GinvreuStUtajId:
						filterGinvreu = true;
						where.Column = @"ginvreu.st_utaj_id";
						break;

					default:
						where.Column = @"ginsref." + filter.FilterId;
						break;
				}
				result.Add(where);
			}

			return result;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		List<GGinsrefExtDto> IGReaderAdmGinsref.GetData(GFilter<GReaderFilterAdmGinsref>[] filters)
		{
			return GetData(filters, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
		public List<GGinsrefExtDto> GetData(GFilter<GReaderFilterAdmGinsref>[] filters, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					base.ReinitServerContext();
				}
				return Trans_GetData(filters);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw base.GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		#endregion Metody
	}
}
