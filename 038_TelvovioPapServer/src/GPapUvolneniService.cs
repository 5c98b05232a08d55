using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
	public class GPapUvolneniService : GAppLogicService<GPapUvolneniDto, FilUvolneni>, IGPapUvolneni, IGAppLogic, IGObject, ELDENIAServerGenerator482
 {
		#region data

		private GPapCommon m_PapCommon;

		#endregion

		#region vlastnosti

		public GPapCommon PapCommon
		{
			get { if (m_PapCommon == null){ m_PapCommon = new GPapCommon();} return m_PapCommon; }
		}

		#endregion

		#region transakce, volane transakce
		#region List

		public GServiceListResponse<GPapUvolneniDto> Trans_List(GServiceListRequest<FilUvolneni> rq)
		{
			string vAgenda = PapCommon.VratAgendu();
			GWhereBuilder where = new GWhereBuilder();
			GString sodbPolozka = new GString("", 12);
			bool bLday = false; //lday
			GInt32 porCis = new GInt16(0);
			foreach (GFilter<FilUvolneni> fi in rq.Filters)
			{
				GWhere w = new GWhere(fi);

				switch (fi.FilterId)
				{
					case (FilUvolneni)0:
						sodbPolozka = fi.Value.ToString();
						w.Enabled = false;
						break;
					case (FilUvolneni)1:
						bLday = GInt16.Parse(fi.Value) == GInt16.Parse(1);
						w.Enabled = false;
						break;
					case (FilUvolneni)2:
						porCis = GInt32.Parse(fi.Value);
						w.Enabled = false;
						break;
				}
				where.Add(w);
			}
			GDecimal cMnozsProUvol = PapCommon.ZjistiC(sodbPolozka, false);
			if (cMnozsProUvol.IsNull)
			{
				cMnozsProUvol = GDecimal.Parse(0);
			}
			GDecimal cSchProUvol = PapCommon.ZjistiCSch(sodbPolozka, false);
			if (cSchProUvol.IsNull)
			{
				cSchProUvol = GDecimal.Parse(0);
			}
			GDecimal cSchPol = PapCommon.ZjistiCPol(sodbPolozka, false);
			if (cSchPol.IsNull)
			{
				cSchPol = GDecimal.Parse(0);
			}
			GDecimal cSmlOtevr = PapCommon.ZjistiSmlC(sodbPolozka, false);
			if (cSmlOtevr.IsNull)
			{
				cSmlOtevr = GDecimal.Parse(0);
			}
			GDecimal cSmlPol = PapCommon.ZjistiSmlCPol(sodbPolozka, false);
			if (cSmlPol.IsNull)
			{
				cSmlPol = GDecimal.Parse(0);
			}

			GDecimal cSchPolRadek = new GDecimal(0m);     //celkove mnozstvi polozky
			GDecimal cSmlPolRadek = new GDecimal(0m);     //ale mnozstvi ktere ma je prijmovy radek
			GDecimal limit = new GDecimal(0m);

			if (porCis != 0)
			{
				PapCommon.ZjistiSmlCPolRadku(sodbPolozka, porCis, ref cSchPolRadek, ref cSmlPolRadek, ref limit, false);
			}

			GPapUvolneniDto volnyDto1 = new GPapUvolneniDto();
			GPapUvolneniDto volnyDto2 = new GPapUvolneniDto();
			GPapUvolneniDto volnyDto3 = new GPapUvolneniDto();
			GPapUvolneniDto volnyDto4 = new GPapUvolneniDto();

			volnyDto1.id = GInt16.Parse(1);
			volnyDto2.id = GInt16.Parse(2);
			volnyDto3.id = GInt16.Parse(3);
			volnyDto4.id = GInt16.Parse(4);
			
			string sAgenda = PapCommon.VratZkratkuAgendy(vAgenda);
			
			volnyDto1.titulek = GResources.GetResourceText(26650039, sAgenda);    //%s - VČ nemá zadané schválené množství ke skladové položce
			volnyDto2.titulek = GResources.GetResourceText(26650040, sAgenda);    //Množství schvalované v %s
			volnyDto3.titulek = GResources.GetResourceText(26650041, sAgenda);    //Suma ze všech %s
			if (porCis > 0)
			{
				volnyDto4.titulek = GResources.GetResourceText(26650042, sAgenda);    //Celkem schváleno na řádku Objednávky vydané
			}

			volnyDto1.c_sch_puv = Math.Abs((decimal)cSchProUvol);
			volnyDto2.c_sch_puv = Math.Abs((decimal)cMnozsProUvol);
			volnyDto3.c_sch_puv = Math.Abs((decimal)cSchPol);
			if (porCis > 0)
			{
				volnyDto4.c_sch_puv = Math.Abs((decimal)cSchPolRadek);
			}

			volnyDto1.c_sch_uvo = new GDecimal(0m);
			volnyDto2.c_sch_uvo = Math.Abs((decimal)cMnozsProUvol - (decimal)cSmlPol < 0 ? 0 : (decimal)cMnozsProUvol - (decimal)cSmlPol);
			volnyDto3.c_sch_uvo = Math.Abs((decimal)cSchPol - (decimal)cSmlPol < 0 ? 0 : (decimal)cSchPol - (decimal)cSmlPol);
			if (porCis > 0)
			{
				if ((decimal)cSchPolRadek - (decimal)cSmlPolRadek < 0)
				{
					if (cSchPolRadek > 0  && limit > cSchPolRadek)
					{
						limit = limit - cSchPolRadek;
					}

					if (limit > 0 && limit > cSchPolRadek)
					{
						limit = limit - cSmlPolRadek;
					}

					if (limit >= cSchPolRadek)
					{
						volnyDto4.c_sch_uvo = cSchPolRadek;
						volnyDto4.c_lzeNaRadku = cSchPolRadek;
					}
					else
					{
						volnyDto4.c_sch_uvo = limit;
						volnyDto4.c_lzeNaRadku = limit;
					}
				}
				else
				{
					volnyDto4.c_sch_uvo = cSchPolRadek - cSmlPolRadek;
					volnyDto4.c_lzeNaRadku = cSchPolRadek - cSmlPolRadek;
				}
			}

			volnyDto1.c_sch_upr = Math.Abs((decimal)cSchProUvol);
			volnyDto2.c_sch_upr = Math.Abs((decimal)cSmlPol);
			volnyDto3.c_sch_upr = Math.Abs((decimal)cSmlPol);
			if (porCis > 0)
			{
				volnyDto4.c_sch_upr = volnyDto4.c_sch_puv - volnyDto4.c_sch_uvo;
			}

			if (bLday)
			{
				volnyDto1.c_sch_uvo = (decimal)cSchProUvol - (decimal)cSmlOtevr < 0 ? 0 : (decimal)cSchProUvol - (decimal)cSmlOtevr;
				volnyDto1.c_sch_upr = cSmlOtevr;
			}

			List<GPapUvolneniDto> volnaList = new List<GPapUvolneniDto>();

			volnaList.Add(volnyDto1);
			volnaList.Add(volnyDto2);
			volnaList.Add(volnyDto3);

			if (porCis > 0)
			{
				volnaList.Add(volnyDto4);
			}

			return volnaList;
		}

		#endregion
		#region Update

		public GServiceSaveResponse<GPapUvolneniUpdDto> Trans_Commit_Update(GServiceSaveRequest<GPapUvolneniUpdDto> rq)
		{
			GPapUvolneniUpdDto axisData = rq.Data;

			GDecimal schvaleno = new GDecimal(0m);		//celkove mnozstvi polozky
			GDecimal prijato = new GDecimal(0m);		//ale mnozstvi ktere ma je prijmovy radek
			GDecimal limit = new GDecimal(0m);

			axisData.hlas = "";

			if (axisData.por_cis != 0)
			{
				PapCommon.ZjistiSmlCPolRadku(axisData.ixs_pri, axisData.por_cis, ref schvaleno, ref prijato, ref limit, false);
			}

			if (axisData.c > schvaleno)
			{
				axisData.hlas = GResources.GetResourceText(26650043);
				axisData.c = schvaleno;
			}
			else if (axisData.c < 0)
			{
				axisData.hlas = GResources.GetResourceText(26650044);
				axisData.c = schvaleno;
			}

			bool bOk = false;

			if (axisData.hlas == "")
			{
				if (!axisData.kontrola)
				{
					bOk = PapCommon.ReleaseCommitment(axisData.ixs_pri, axisData.upravitVZ ? "A" : "N", "N", axisData.por_cis, axisData.c, false) == 1;
					if (bOk)
					{
						if (axisData.por_cis == 0)
						{
							axisData.hlas = axisData.upravitVZ
								? GResources.GetResourceText(26650011, PapCommon.VratZkratkuAgendy(PapCommon.VratAgendu()))
								: GResources.GetResourceText(26650045);
						}
						else
						{
							axisData.hlas = axisData.upravitVZ
								? GResources.GetResourceText(26650046, axisData.por_cis.ToString(),
									PapCommon.VratZkratkuAgendy(PapCommon.VratAgendu()))
								: GResources.GetResourceText(26650047, axisData.por_cis.ToString());
						}
					}
					else
					{
						axisData.hlas = GResources.GetResourceText(26650048);
					}
				}
				else
				{
					bOk = true;
				}
			}

			axisData.ok = bOk;
			return axisData;
		}

		#endregion
		#endregion

		#region generovane metody

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		GServiceListResponse<GPapUvolneniDto> IGPapUvolneni.List(GServiceListRequest<FilUvolneni> rq)
		{
			return List(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		public GServiceListResponse<GPapUvolneniDto> List(GServiceListRequest<FilUvolneni> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					base.ReinitServerContext();
				}
				return Trans_List(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		GServiceSaveResponse<GPapUvolneniUpdDto> IGPapUvolneni.Update(GServiceSaveRequest<GPapUvolneniUpdDto> rq)
		{
			return Update(rq, true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
		public GServiceSaveResponse<GPapUvolneniUpdDto> Update(GServiceSaveRequest<GPapUvolneniUpdDto> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					base.ReinitServerContext();
				}
				GServiceSaveResponse<GPapUvolneniUpdDto> response = Trans_Commit_Update(rq);
				if (newTransaction)
				{
					base.Commit();
				}
				return response;
			}
			catch (GException)
			{
				if (newTransaction)
				{
					base.Rollback();
				}
				throw;
			}
			catch (Exception ex)
			{
				if (newTransaction)
				{
					base.Rollback();
				}
				throw base.GetUnexpectedException(ex);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
				}
			}
		}

		#endregion
	}
}
