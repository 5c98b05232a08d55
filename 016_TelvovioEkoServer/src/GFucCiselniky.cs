using System;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.CodeDom.Compiler;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Eko.Interface;



namespace Telvovio.Eko.Server
{
    public class GFucCiselniky: GAppLogic, IGFucCiselniky, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{
		private GEkoParams m_EkoParams = null;

		private GEkoParams Trans_NactiEkoInit()
		{
			if (this.m_EkoParams == null)
			{
				GEkoInit ekoInit = new GEkoInit();
				this.m_EkoParams = ekoInit.LoadDefaultData(false);
				GEkoCfuSet cfu = ekoInit.GetEkoCfuSet(this.m_EkoParams, false);
				if (cfu != null)
					this.m_EkoParams.EkoCfuSet.LoadFrom(cfu);
				cfu = ekoInit.GetEkoCfuSetByCfu(SessionInfo.TypAg, this.m_EkoParams.Rok, this.m_EkoParams.Cfu, true, false);
				if (cfu != null)
					this.m_EkoParams.SortedEkoCfuSet.LoadFrom(cfu);
			}
			return this.m_EkoParams;
		}

		protected GEkoParams EkoParams
		{
			get
			{
				bool bInitialized = true;

				try
				{
					if (base.EkoParams != null)
						return base.EkoParams;
				}
				catch
				{
					bInitialized = false;
				}

				if (bInitialized)
					return null;

				return this.NactiEkoInit();
			}
		}

		public DataTable Trans_GetKategoriePripadu()
		{
			String sqlQ = "SELECT ktg_upr_txt AS name1, ktg_upr AS code1 FROM vas.fuccupr ORDER BY ktg_upr";

			DataTable dt = new DataTable();
			FillDataTable(dt, sqlQ);

			return dt;
		}

		public DataTable Trans_GetTypyUcetnichPripadu(GInt16 ktg_upr, GString ico, GInt16 rok, GString ucs)
		{
			GUctWhereBuilder whereClause = new GUctWhereBuilder();
			string stmt = "SELECT DISTINCT nazev_upr AS name1, s.typ_upr AS code1 FROM vas.fucstup s";

			if (ServerContext.GetApplicationInfo().Verze >= 474)
			{
				stmt += ", vas.fucvtup v WHERE s.typ_upr= v.typ_upr AND v.aktivita=100 AND ";

				if (ico != null && !ico.IsNullOrWhiteSpace)
				{
					whereClause.Add("v.ico=?", ico);
				}

				if (ucs != null && !ucs.IsNullOrWhiteSpace)
				{
					whereClause.Add("v.ucs=?", ucs);
				}

				if (rok != null && !rok.IsNull)
				{
					whereClause.Add("v.rok=?", rok);
				}
			}
			else
			{
				stmt += " WHERE ";
			}

			if (ktg_upr != null && !ktg_upr.IsNull)
				whereClause.Add("s.ktg_typ IN(SELECT ktg_typ FROM vas.fucckat c WHERE  c.ktg_upr=?)", ktg_upr);
			else
				whereClause.Add("1=1");

			stmt += whereClause.Where + " ORDER BY s.typ_upr";

			DataTable dt = new DataTable();
			FillDataTable(dt, stmt);

			return dt;
		}

		public DataTable Trans_GetKategoriePohybu(GInt16 ktg_upr, GString ico, GInt16 rok, GString ucs)
		{

			string sqlQ;
			GUctWhereBuilder whereClause = new GUctWhereBuilder();
			sqlQ = "SELECT DISTINCT ktg_upo_txt AS name1,ktg_upo AS code1 FROM vas.fuccupo c WHERE ";

			if (ktg_upr != null && !ktg_upr.IsNull)
			{
				whereClause.Add("c.ktg_upo IN(SELECT ktg_upo FROM vas.fucckat c WHERE c.ktg_upr=?)", ktg_upr);
			}
			else
				whereClause.Add("1=1");

			sqlQ += whereClause.Where + " ORDER BY ktg_upo";

			DataTable dt = new DataTable();
			FillDataTable(dt, sqlQ);

			return dt;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public GEkoParams NactiEkoInit(bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_NactiEkoInit();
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
					CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		DataTable IGFucCiselniky.GetKategoriePripadu()
		{
			return GetKategoriePripadu(true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public DataTable GetKategoriePripadu(bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_GetKategoriePripadu();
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
					CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		DataTable IGFucCiselniky.GetTypyUcetnichPripadu(GInt16 ktg_upr, GString ico, GInt16 rok, GString ucs)
		{
			return GetTypyUcetnichPripadu(ktg_upr, ico, rok, ucs, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public DataTable GetTypyUcetnichPripadu(GInt16 ktg_upr, GString ico, GInt16 rok, GString ucs, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_GetTypyUcetnichPripadu(ktg_upr, ico, rok, ucs);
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
					CondDbDisconnect();
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		DataTable IGFucCiselniky.GetKategoriePohybu(GInt16 ktg_upr, GString ico, GInt16 rok, GString ucs)
		{
			return GetKategoriePohybu(ktg_upr, ico, rok, ucs, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "490.15.0.0")]
		public DataTable GetKategoriePohybu(GInt16 ktg_upr, GString ico, GInt16 rok, GString ucs, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
					ReinitServerContext();
				return Trans_GetKategoriePohybu(ktg_upr, ico, rok, ucs);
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
					CondDbDisconnect();
			}
		}

		public GFucCiselniky()
		{
		}

	}

}
