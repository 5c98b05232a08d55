/*
 * Reads exception data from tables in the vas schema for one ixs_sax identifier and returns it as
 * DTOs or single lookup values. Each public operation pairs a Trans_ method, which does the
 * queries, with a wrapper: calls arriving through the IGISLCfsVyjimka interface pass
 * newTransaction=true, so the server context is reinitialized first and CondDbDisconnect runs
 * afterwards. List builds a GCfsDto from two queries (ekodsax accounts, ekosvax details) and turns
 * each detail row into a VyjimkyDto carrying a comma-joined account list. The ekosvax column set
 * widens when AdrGlobals.RozsirenaUcetniVeta is set.
 */
using System;
namespace Telvovio.Eko.Server {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Data;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Runtime.Versioning;
    using NLog;
    using Newtonsoft.Json;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    //using Telvovio.General.Types; // namespace declared by no part
    //using Telvovio.General.Types.XmlTypes; // namespace declared by no part
    //using Telvovio.General.Database; // namespace declared by no part
    //using Telvovio.General.Database.DbGeneric; // namespace declared by no part
    //using Telvovio.General.Database.DbGeneric.PostgreSql; // namespace declared by no part
    using Telvovio.Eko.Interface;
    using Support.Database;
    //using ElsaStates = Telvovio.Support.ElsaStates; // namespace declared by no part


    public class GCfsVyjimkaServis : GAppLogicService<VyjimkyDto, GFilter<FilterCfsVyjimka>>, IGISLCfsVyjimka, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482 {

        /// <summary>
        /// Created on the first read of AdrGlobals and reused afterwards, so every ekosvax query
        /// built by this instance reads RozsirenaUcetniVeta from the same object.
        /// </summary>
        private GAdrGlobals m_oAdrGlobals;
        protected GAdrGlobals AdrGlobals {
            get {
                if (m_oAdrGlobals is null) {
                    m_oAdrGlobals = new GAdrGlobals();
                }
                return m_oAdrGlobals;
            }
        }

        /// <summary>
        /// Runs inside whatever context the caller set up; the List wrapper decides whether that
        /// context is fresh.
        /// </summary>
        private GServiceListResponse<VyjimkyDto> Trans_List([GFilterDto(typeof(GCfsVyjimkaFilterDto))] GServiceListRequest<FilterCfsVyjimka> rq) {

                GString ixs_sax = new GString();
                {
                    // prochazeni filtru
                    var rqFilters = rq.Filters;
                    // Every filter is visited, so if several carry FilterCfsVyjimka.ixs_sgx the
                    // last one's value wins; if none does, the default-constructed GString is
                    // passed to Trans_CfsDto.
                    foreach (GFilter<FilterCfsVyjimka> filterCfsVyjimka in rqFilters) {
                        if (filterCfsVyjimka.FilterId == FilterCfsVyjimka.ixs_sgx) {
                            ixs_sax = (GString)filterCfsVyjimka.Value.ToString();
                        }
                    }
                }

                GCfsDto cfsDto = Trans_CfsDto(ixs_sax);
                IList<VyjimkyDto> vyjimkyDto = new List<VyjimkyDto>();
                // One output entry per ekosvax detail row, not per distinct vyjimka: details are
                // ordered by vyjimka then uroven, so a vyjimka with two uroven rows yields two
                // entries with the same account string.
                for (var i = 0; i < cfsDto.detailyVyjimekDto.Count; i++) {
                    var vyjimka = (short)cfsDto.detailyVyjimekDto[i].vyjimka;

                    VyjimkyDto v = new VyjimkyDto();
                    v.vyjimka = (GInt16)vyjimka;
                    // Rescans the whole account list for each detail row, so the cost grows with
                    // detail rows times account rows.
                    string ucty = UctyKVyjimce(cfsDto, (GInt16)vyjimka);
                    v.ucty = (GString)ucty;
                    vyjimkyDto.Add(v);
                }                                

                return new GServiceListResponse<VyjimkyDto> {
                    Data = vyjimkyDto                    
                };
     }

        /// <summary>
        /// Joins the ucet values of all account rows whose vyjimka matches. Example: rows (5, 311),
        /// (5, 321), (6, 401) and vyjimka 5 give "311, 321, ", trimmed to "311, 321"; because
        /// accounts arrive sorted by vyjimka then ucet, the joined values are in ascending ucet
        /// order.
        /// </summary>
        private string UctyKVyjimce(GCfsDto cfsDto, GInt16 vyjimka) {
            string uKVyjimce = "";
            for(var i = 0; i < cfsDto.uctyVyjimekDto.Count; i++) {
                if(cfsDto.uctyVyjimekDto[i].vyjimka == vyjimka) {
                    uKVyjimce += cfsDto.uctyVyjimekDto[i].ucet + ", ";
                }
            }
            // Strips the trailing ", " separator; with no matching accounts the string stays empty
            // and the check skips the trim.
            if(uKVyjimce.Length >= 2) {
                uKVyjimce = uKVyjimce.Substring(0, uKVyjimce.Length - 2);
            }
            return uKVyjimce;
        }

        /// <summary>
        /// Not wrapped in the transaction helper, so it uses whatever server context is already
        /// active.
        /// </summary>
        public GString Vrat_ixs_sax(GString ico, GInt32 rok) {

            DataTable dt = new DataTable();
            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("ico", OperatorEnum.Equals, ico);
            // rok is passed to the where builder as a GInt16 built from its int value.
            wb.Add("rok", OperatorEnum.Equals, new GInt16((int)rok));
            FillDataTable(dt, "SELECT ekodico.IXS_SAX FROM vas.ekodico ekodico WHERE ", wb);
            string ixs_sax = "";
            // An existing ekodico row for this ico and year supplies the identifier from its first
            // column; with no row a new value comes from GenerateIxx, and nothing in this method
            // writes it back.
            if (dt.Rows.Count > 0) {
                ixs_sax = dt.Rows[0][0].ToString();
            }
            else {
                ixs_sax = (string)GenerateIxx("ekorsax");
            }
            return (GString)ixs_sax;
        }

        /// <summary>
        /// Fills the dataset's Ekovsax table for one ixs_sax, ordered by vyjimka.
        /// </summary>
        private void DoplnEkovsax(GString ixs_sax, Telvovio.Eko.Interface.GCfsDataSet cfsdataset) {

            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("IXS_SAX", OperatorEnum.Equals, ixs_sax);
            FillDataTable(cfsdataset.Ekovsax, "SELECT ekovsax.ixs_sax ,ekovsax.vyjimka ,ekovsax.popis FROM vas.ekovsax ekovsax WHERE ", wb, " ORDER BY ekovsax.vyjimka  ASC");
        }

        /// <summary>
        /// Fills the dataset's Ekodsax table, ordered by vyjimka then ucet, the same order
        /// GetEkodsaxDto uses.
        /// </summary>
        private void DoplnEkodsax(GString ixs_sax, Telvovio.Eko.Interface.GCfsDataSet cfsdataset) {

            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("IXS_SAX", OperatorEnum.Equals, ixs_sax);
            FillDataTable(cfsdataset.Ekodsax, "SELECT ekodsax.ixs_sax ,ekodsax.ucet ,ekodsax.vyjimka ,ekodsax.druh_uctu FROM vas.ekodsax ekodsax WHERE ", wb, " ORDER BY vyjimka ASC, ucet ASC");
        }

        /// <summary>
        /// Fills the dataset's Ekosvax table; the column list must stay in step with GetEkosvaxDto.
        /// </summary>
        private void DoplnEkosvax(GString ixs_sax, Telvovio.Eko.Interface.GCfsDataSet cfsdataset) {

            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("IXS_SAX", OperatorEnum.Equals, ixs_sax);
            // The nine extra columns (uek–uen, te5–te9) are inserted only when RozsirenaUcetniVeta
            // is true; otherwise the list jumps from te4 straight to uroven_poriz.
            FillDataTable(cfsdataset.Ekosvax, "SELECT ekosvax.ixs_sax ,ekosvax.vyjimka ,ekosvax.uroven ,ekosvax.uea ,ekosvax.ueb ,ekosvax.uec ,ekosvax.ued ,ekosvax.uee ,ekosvax.uef ,ekosvax.ueg ,ekosvax.ueh ,ekosvax.uei ,ekosvax.uej ,ekosvax.te0 ,ekosvax.te1 ,ekosvax.te2 ,ekosvax.te3 ,ekosvax.te4" + (AdrGlobals.RozsirenaUcetniVeta ? " ,ekosvax.uek ,ekosvax.uel ,ekosvax.uem ,ekosvax.uen ,ekosvax.te5 ,ekosvax.te6 ,ekosvax.te7 ,ekosvax.te8 ,ekosvax.te9" : "") + " ,ekosvax.uroven_poriz ,ekosvax.kontrola_poriz ,ekosvax.kontrola_kch ,ekosvax.kontrola_ext ,ekosvax.uroven_opr FROM vas.ekosvax ekosvax WHERE ", wb, " ORDER BY vyjimka ASC, uroven ASC");
        }
        
        
        /// <summary>
        /// Interface entry point: always asks for a fresh context and a disconnect afterwards.
        /// </summary>
        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceListResponse<VyjimkyDto> IGISLCfsVyjimka.List(GServiceListRequest<FilterCfsVyjimka> rq) {
            return List(rq, true);
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceListResponse<VyjimkyDto> List(GServiceListRequest<FilterCfsVyjimka> rq, bool newTransaction = false) {
            try {
                if(newTransaction) {
                    ReinitServerContext();                    
                }
                return this.Trans_List(rq);
            }
            catch(GException) {
                throw;
            }
            catch(Exception ex) {
                // Any other exception is replaced by the object GetUnexpectedException returns for
                // it.
                throw GetUnexpectedException(ex);
            }
            finally {
                // Runs on success and failure alike, but disconnects only when this call created
                // the context.
                if(newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// podle ixs_sax se určí, které třídy se načtou
        /// </summary>
        /// <param name="ixs_sax">Identifikátor</param>
        /// <returns>Název třídy, u které se má podívat na položky</returns>
        public GString Trans_Vrat_ktg_sax(GString ixs_sax)
        {

            DataTable dt = new DataTable();
            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("IXS_SAX", OperatorEnum.Equals, ixs_sax);
            FillDataTable(dt, "SELECT ekossax.ktg_sax FROM vas.ekossax ekossax WHERE ", wb);
            string ktg_sax = "";
            // No matching ekossax row gives an empty result; with several rows only the first is
            // used, and the query has no ORDER BY to fix which one that is.
            if (dt.Rows.Count > 0)
            {
                ktg_sax = dt.Rows[0][0].ToString();                
            }

            return (GString)ktg_sax;
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GString IGISLCfsVyjimka.Vrat_ktg_sax(GString ixs_sax) {
            return Vrat_ktg_sax(ixs_sax, true);
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GString Vrat_ktg_sax(GString ixs_sax, bool newTransaction = false) {
            try {
                if(newTransaction) {
                    ReinitServerContext();                    
                }
                return this.Trans_Vrat_ktg_sax(ixs_sax);
            }
            catch(GException) {
                throw;
            }
            catch(Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if(newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Podle ktg_sax se určí verze potřebná k načtení tříd
        /// </summary>
        /// <param name="ktg_sax">Identifikátor</param>
        /// <returns>verze</returns>
        public GString Trans_Vrat_verze_ktg_sax(GString ktg_sax)
        {

            // Same single-value lookup pattern, keyed by KTG_SAX against ekockts.
            DataTable dt = new DataTable();
            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("KTG_SAX", OperatorEnum.Equals, ktg_sax);
            FillDataTable(dt, "SELECT ekockts.verze_ktg_sax FROM vas.ekockts ekockts WHERE ", wb);
            string verze_ktg_sax = "";
            if (dt.Rows.Count > 0)
            {
                // Only the first row's verze_ktg_sax is read; no row leaves the result empty.
                verze_ktg_sax = dt.Rows[0][0].ToString();                
            }

            return (GString)verze_ktg_sax;
         }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GString IGISLCfsVyjimka.Vrat_verze_ktg_sax(GString ktg_sax) {
            return Vrat_verze_ktg_sax(ktg_sax, true);
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GString Vrat_verze_ktg_sax(GString ktg_sax, bool newTransaction = false) {
            try {
                if(newTransaction) {
                    ReinitServerContext();                    
                }
                return this.Trans_Vrat_verze_ktg_sax(ktg_sax);
            }
            catch(GException) {
                throw;
            }
            catch(Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if(newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Runs two independent queries with the same ixs_sax and stores both lists plus the
        /// identifier on a new GCfsDto; no dataset is involved.
        /// </summary>
        public Telvovio.Eko.Interface.GCfsDto Trans_CfsDto(GString ixs_sax) {
            Telvovio.Eko.Interface.GCfsDto dto = new Telvovio.Eko.Interface.GCfsDto();
            IList<Telvovio.Eko.Interface.GEkodsaxDto> uctyVyjimekDto;
            IList<Telvovio.Eko.Interface.GEkosvaxDto> detailyVyjimekDto;

            // Accounts come back ordered by vyjimka then ucet, which fixes the order UctyKVyjimce
            // joins them in.
            uctyVyjimekDto = GetEkodsaxDto(ixs_sax);
            // Detail rows are ordered by vyjimka then uroven, which sets the order of the List
            // output.
            detailyVyjimekDto = GetEkosvaxDto(ixs_sax);

            dto.uctyVyjimekDto = uctyVyjimekDto;
            dto.detailyVyjimekDto = detailyVyjimekDto;
            dto.ixs_sax = ixs_sax;

            return dto;
        }

        /// <summary>
        /// Selects ucet, vyjimka and druh_uctu for the identifier, without the ixs_sax column
        /// itself.
        /// </summary>
        private IList<Telvovio.Eko.Interface.GEkodsaxDto> GetEkodsaxDto(GString ixs_sax) {
            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("IXS_SAX", OperatorEnum.Equals, ixs_sax);
            return FillDto<Telvovio.Eko.Interface.GEkodsaxDto>("SELECT ekodsax.ucet ,ekodsax.vyjimka ,ekodsax.druh_uctu FROM vas.ekodsax ekodsax WHERE ", wb, " ORDER BY vyjimka ASC, ucet ASC");
        }
        private IList<Telvovio.Eko.Interface.GEkosvaxDto> GetEkosvaxDto(GString ixs_sax) {
            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("IXS_SAX", OperatorEnum.Equals, ixs_sax);
            // The conditional columns mirror DoplnEkosvax; ixs_sax is filtered on but not
            // selected.
            return FillDto<Telvovio.Eko.Interface.GEkosvaxDto>("SELECT ekosvax.vyjimka ,ekosvax.uroven ,ekosvax.uea ,ekosvax.ueb ,ekosvax.uec ,ekosvax.ued ,ekosvax.uee ,ekosvax.uef ,ekosvax.ueg ,ekosvax.ueh ,ekosvax.uei ,ekosvax.uej ,ekosvax.te0 ,ekosvax.te1 ,ekosvax.te2 ,ekosvax.te3 ,ekosvax.te4" + (AdrGlobals.RozsirenaUcetniVeta ? " ,ekosvax.uek ,ekosvax.uel ,ekosvax.uem ,ekosvax.uen ,ekosvax.te5 ,ekosvax.te6 ,ekosvax.te7 ,ekosvax.te8 ,ekosvax.te9" : "") + " ,ekosvax.uroven_poriz ,ekosvax.kontrola_poriz ,ekosvax.kontrola_kch ,ekosvax.kontrola_ext ,ekosvax.uroven_opr FROM vas.ekosvax ekosvax WHERE ", wb, " ORDER BY vyjimka ASC, uroven ASC");
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        Telvovio.Eko.Interface.GCfsDto IGISLCfsVyjimka.CfsDto(GString ixs_sax) {
            return CfsDto(ixs_sax, true);
        }

        [DebuggerNonUserCode, GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public Telvovio.Eko.Interface.GCfsDto CfsDto(GString ixs_sax, bool newTransaction = false) {
            try {
                if(newTransaction) {
                    ReinitServerContext();                    
                }
                return this.Trans_CfsDto(ixs_sax);
            }
            catch(GException) {
                throw;
            }
            catch(Exception ex) {
                throw GetUnexpectedException(ex);
            }
            finally {
                if(newTransaction) {
                    CondDbDisconnect();
                }
            }
        }

    }

}
