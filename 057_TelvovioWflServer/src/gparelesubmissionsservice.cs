using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Gen.ELDENIADatabaseTable; // namespace declared by no part
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServer.Ext; // namespace declared by no part
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using Telvovio.Esu.Interface;
using Telvovio.Esu.Server;

	namespace Telvovio.Wfl.Server {

	/// <summary>
	/// Obsluha elektronickych casti podani
	/// </summary>
	public partial class GParEleSubmissionsService : GAppLogicService<GParEleSubmissionsDto, GParEleSubmissionsFilter>, IGParEleSubmissions
	{
		public GServiceListResponse<GParEleSubmissionsDto> Trans_List(GServiceListRequest<GParEleSubmissionsFilter> rq) {
            try {
                GSelectBuilder select = new GSelectBuilder();

                #region select attributes
                Select(select, rq);
                #endregion select attributes

                var result = select.ExecuteRequest<GParEleSubmissionsDto>(this, rq);
                result.Data = CheckSigValidity(result.Data);
                return result;


            }
            catch (GException ex) {
				throw new GException(32000036, 32000064, ex);
            }
        }

        private GWhereBuilder SetFilters(GServiceListRequest<GParEleSubmissionsFilter> rq) {

            var where = new GWhereBuilder();
			GDateTime m_PodDateFrom = new GDateTime();
			GDateTime m_PodDateTo = new GDateTime();
			bool pd = false;
			bool sed = false;
			bool soth = false;
            
            foreach (var filter in rq.Filters)
            {
				
				switch (filter.FilterId)
				{
                    case GParEleSubmissionsFilter.date:
                        var date = filter.Values;
                        if (date != null && date.Length == 2)
                        {
                            m_PodDateFrom = GDateTime.Parse(date[0]);
                            m_PodDateTo = GDateTime.Parse(date[1]);
                        }
                    break;
                    case GParEleSubmissionsFilter.typ_podani:

                        foreach (var val in filter.Values)
                        {
                            var tp = (GParListEnums.TypPodani)System.Enum.Parse(typeof(GParListEnums.TypPodani), val.ToString());
                            if (tp == GParListEnums.TypPodani.PD)
                            {
                                pd = true;
                            }
                            if (tp == GParListEnums.TypPodani.ElSed)
                            {
                                sed = true;
                            }
                            if (tp == GParListEnums.TypPodani.Other)
                            {
                                soth = true;
                            }

                        }

                    break;
                }
            }

			//Pokud nejsou vyplneni filter datum doruceni nastavi se na poslednich 30 dni
			if (m_PodDateFrom.IsNull || m_PodDateTo.IsNull) {
				m_PodDateTo = new GDateTime(DateTime.Now);
				m_PodDateFrom = new GDateTime(m_PodDateTo.BaseValue.Subtract(new TimeSpan(30, 0, 0, 0)));
			}
			
			//+ den kvuli vyberu dat (vezme se i ten posledni den)
			m_PodDateTo = new GDateTime(m_PodDateTo.BaseValue.AddDays(1));

			//Osetreni filtru datum
			where.Add(" wflsinb.dat_pod >= ? AND wflsinb.dat_pod < ?", m_PodDateFrom, m_PodDateTo);

			//typ podani
			if (pd == false && sed == false && soth == false)
			{
				where.Add("wflsinb.zpusob_dor IN (-1)");
			}
			else 
			{
				string inClause = string.Empty;
				if (pd)
				{
					inClause += "(wflsinb.zpusob_dor IN (100)) ";
				}
				if (sed)
				{
					inClause += "OR (wflsinb.zpusob_dor IN (1020)) ";
				}
				if (soth)
				{
					inClause += "OR (wflsinb.zpusob_dor NOT IN (100, 1020))";
				}
				inClause = inClause.TrimStart('O', 'R', ' ');
				if (inClause.Length > 0)
				{
					where.Add("(" + inClause + ")");
				}
			}
            return where;
        }



    private void Select(GSelectBuilder v_select, GServiceListRequest<GParEleSubmissionsFilter> rq) {
        //cast 1
        GWhereBuilder v_whereFirst = SetFilters(rq);
        v_select.Add("wflsinb.ixb");
        v_select.Add("wflsinb.ixp");
        v_select.Add("wflsinb.mailbox");
        v_select.Add("wflsinb.mail_to");
        v_select.Add("wflsinb.mail_from");
        v_select.Add("wflsinb.poznamka");
        v_select.Add("wflsinb.dat_pod");
        v_select.Add("wflsinb.stav_inb");
        v_select.Add("wflsinb.dat_zmena");
        v_select.Add("wflsinb.ixs_cer");
        v_select.AddSubselect("wflscer.jmeno sigcer_name", "vas.wflscer wflscer", "wflscer.ixs_cer = wflsinb.ixs_cer");
        v_select.AddSubselect("wflscer.dat_od sigcer_dat_od", "vas.wflscer wflscer", "wflscer.ixs_cer = wflsinb.ixs_cer");
        v_select.AddSubselect("wflscer.dat_do sigcer_dat_do", "vas.wflscer wflscer", "wflscer.ixs_cer = wflsinb.ixs_cer");
        v_select.Add("wflsinb.ixs_cer_c");
        v_select.AddSubselect("wflscer.jmeno tscer_name", "vas.wflscer wflscer", "wflscer.ixs_cer = wflsinb.ixs_cer_c");
        v_select.AddSubselect("wflscer.dat_od tscer_dat_od", "vas.wflscer wflscer", "wflscer.ixs_cer = wflsinb.ixs_cer_c");
        v_select.AddSubselect("wflscer.dat_do tscer_dat_do", "vas.wflscer wflscer", "wflscer.ixs_cer = wflsinb.ixs_cer_c");
        v_select.Add("wflsinb.zpusob_dor");
        v_select.AddSubselect("wflczpd.zpusob_dor_txt", "vas.wflczpd wflczpd", "wflczpd.zpusob_dor = wflsinb.zpusob_dor", "zpusob_dor_txt");

        v_select.From("vas.wflsinb wflsinb");
        v_select.Where("NOT EXISTS (SELECT * FROM vas.wflvixb a where wflsinb.ixb = a.ixb_orig) AND wflsinb.stav_inb IN (30, 1020)");
        v_select.Where(v_whereFirst);

        //cast 2
        GSelectBuilder v_selectSecond = new GSelectBuilder();
        v_selectSecond.Add("wflsinb.ixb");
        v_selectSecond.Add("wflsinb.ixp");
        v_selectSecond.Add("wflsinb.mailbox");
        v_selectSecond.Add("wflsinb.mail_to");
        v_selectSecond.Add("wflsinb.mail_from");
        v_selectSecond.Add("wflsinb.poznamka");
        v_selectSecond.Add("wflsinb.dat_pod");
        v_selectSecond.Add("wflsinb.stav_inb");
        v_selectSecond.Add("wflvixb.dat_zmena");
        v_selectSecond.Add("wflsinb.ixs_cer");
        v_selectSecond.AddSubselect("wflscer.jmeno sigcer_name", "vas.wflscer wflscer", "wflscer.ixs_cer = wflsinb.ixs_cer");
        v_selectSecond.AddSubselect("wflscer.dat_od sigcer_dat_od", "vas.wflscer wflscer", "wflscer.ixs_cer = wflsinb.ixs_cer");
        v_selectSecond.AddSubselect("wflscer.dat_do sigcer_dat_do", "vas.wflscer wflscer", "wflscer.ixs_cer = wflsinb.ixs_cer");
        v_selectSecond.Add("wflvixb.ixs_cer", "ixs_cer_c");
        v_selectSecond.AddSubselect("wflscer.jmeno tscer_name", "vas.wflscer wflscer", "wflscer.ixs_cer = wflvixb.ixs_cer");
        v_selectSecond.AddSubselect("wflscer.dat_od tscer_dat_od", "vas.wflscer wflscer", "wflscer.ixs_cer = wflvixb.ixs_cer");
        v_selectSecond.AddSubselect("wflscer.dat_do tscer_dat_do", "vas.wflscer wflscer", "wflscer.ixs_cer = wflvixb.ixs_cer");
        v_selectSecond.Add("wflsinb.zpusob_dor");
        v_selectSecond.AddSubselect("wflczpd.zpusob_dor_txt", "vas.wflczpd wflczpd", "wflczpd.zpusob_dor = wflsinb.zpusob_dor", "zpusob_dor_txt");
        v_selectSecond.From("vas.wflvixb wflvixb, vas.wflsinb wflsinb");
        v_selectSecond.Where("wflsinb.ixb = wflvixb.ixb_orig");
        v_selectSecond.Where("wflvixb.dat_zmena = (SELECT MAX(vixb.dat_zmena) FROM vas.wflvixb vixb WHERE vixb.ixb_orig = wflsinb.ixb)");
        v_selectSecond.Where("wflvixb.typ_sgn = 3");
        v_selectSecond.Where("wflsinb.stav_inb IN (30, 1020)");
        v_selectSecond.Where(v_whereFirst);

        v_select.Union(v_selectSecond);
}

        private IList<GParEleSubmissionsDto> CheckSigValidity(IList<GParEleSubmissionsDto> Rows) {
            DateTime currentTime = GetServerDateTime();
            for (int i = 0; i < Rows.Count; i++) {
                GParEleSubmissionsDto row = Rows[i];
                if (row.ixs_cer.IsNullOrEmpty) {
                    row.sigcer_valid = -1;
                }
                if (row.sigcer_dat_od.IsNull == false && row.sigcer_dat_do.IsNull == false) {
                    if (row.sigcer_dat_od <= currentTime && row.sigcer_dat_do > currentTime) {
                        row.sigcer_valid = 1;
                        TimeSpan numberOfDays = row.sigcer_dat_do.BaseValue.Subtract(currentTime);
                        if (row.ixs_cer != "0000AWC0000A") {
                            row.expindayssig = numberOfDays.Days;
                        }

                    }
                }
                if (row.ixs_cer_c.IsNullOrEmpty) {
                    row.tscer_valid = -1;
                }
                if (row.tscer_dat_od.IsNull == false && row.tscer_dat_do.IsNull == false) {
                    if (row.tscer_dat_od <= currentTime && row.tscer_dat_do > currentTime) {
                        row.tscer_valid = 1;
                        TimeSpan numberOfDaysTs = row.tscer_dat_do.BaseValue.Subtract(currentTime);
                        if (row.ixs_cer_c != "0000AWC0000A") {
                            row.expindaysts = numberOfDaysTs.Days;
                        }
                    }
                }
            }
            return Rows;
        }
    }

    /// <summary>
    /// Obsluha elektronickych casti podani
    /// </summary>
    public partial class GParEleSubmissionsService : GAppLogicService<GParEleSubmissionsDto, GParEleSubmissionsFilter>, IGParEleSubmissions
	{
		[System.Diagnostics.DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
		GServiceListResponse<GParEleSubmissionsDto> IGParEleSubmissions.List(GServiceListRequest<GParEleSubmissionsFilter> rq)
		{
			return List(rq, true);
		}
		[System.Diagnostics.DebuggerNonUserCode()]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
		public GServiceListResponse<GParEleSubmissionsDto> List(GServiceListRequest<GParEleSubmissionsFilter> rq, bool newTransaction = false) 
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
	}
}
