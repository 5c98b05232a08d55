using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;
using System;

namespace Telvovio.Pap.Server
{
    public class GPapSezXxxArok : GPapServer, ELDENIAServerGenerator482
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
                return m_PapCommon;
            }
        }

        public GServiceListResponse<GXxxarokDto> Trans_List(GServiceListRequest<FilXxxarok> rq)
        {
            GWhereBuilder wa = new GWhereBuilder();

            #region Filtry
            foreach (GFilter<FilXxxarok> i in rq.Filters)
            {
                GWhere where = new GWhere(i);

                switch (i.FilterId)
                {
                    case FilXxxarok.ixs_pri:
                        where.Column = "spri." + i.FilterId.ToString();
                        break;
                }
                wa.Add(where);
            }

            wa.Add("arok.ixs_pri = spri.ixs_pri");

            #endregion

            GServiceListResponse<GXxxarokDto> ret = this.Select(rq).Where(wa).ExecuteRequest<GXxxarokDto>(this, rq);

            for (int i = 0; i < ret.Data.Count; i++)
            {
                GDecimal castka = new GDecimal(0.0m);

                castka = castka + PapCommon.VratArok(ret.Data[i].ixs_pri, ret.Data[i].rok, "", false);
                castka = castka + PapCommon.VratArok(ret.Data[i].ixs_pri, ret.Data[i].rok, "xx", false);

                ret.Data[i].ParAmount = castka;
            }

            return ret;
        }

        #region List
        /// <summary>
        /// This implementation defines the SQL SELECT, which is executed when request comes to the Server.
        /// </summary>
        /// <param name="rq">The actual request (and query associated with it).</param>
        /// <returns>SELECT ... FROM ... builders, referenced by ExecuteRequest later</returns>
        private GSelectBuilder Select(IGAppLogicDataRequest rq)
        {
            String agendxxx = VratAgendu();

            // Define in standard way - only the column direct from the database
            return new GSelectBuilder<GXxxarokDto>()
            .Add("spri.ixs_pri")

            .Add("arok.rok")
            .Add("arok.c_predp")
            .Add("abs( arok.c_sml )", "c_sml")
            .Add("abs( arok.c_fak )", "c_fak")
            .Add("arok.dat_zmena")
           
            .From("vas." + agendxxx + "spri spri, vas." + agendxxx + "arok arok", null, null)
            .OrderBy("arok.rok, arok.dat_zmena");
        }


        #endregion List

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public GServiceListResponse<GXxxarokDto> List(GServiceListRequest<FilXxxarok> rq, bool newTransaction = false)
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
                    CondDbDisconnect();
                }
            }
        }
    }

}
