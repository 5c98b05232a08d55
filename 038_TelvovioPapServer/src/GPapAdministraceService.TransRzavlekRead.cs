using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;
//using Telvovio.Pap.Interface.CodeList;
using Telvovio.Pap.Interface.Common;
//using Telvovio.Support.Database.Common;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;


namespace Telvovio.Pap.Server
{
    /// <summary>
    /// Služba pro číselníky aplikace PAP.<br />
    /// <u>Pozn.:</u><br />
    /// Transakční: Přenosy obsahující název <b>Trans_ </b>jsou transakční, tj. používají již otevřenou databázi(nevytvářejí novou).<br />
    /// Logika Commit: Přenosy obsahující název <b>Commit</b> provádějí COMMIT na databázi po dokončení operace.
    /// </summary>
    public partial class GPapAdministraceService : GAppLogic, IGPapAdministrace, ELDENIAServerGenerator482
    {

        #region VFPCTDG 

        public GServiceSaveResponse<DegreeTypeDto> Trans_Commit_UpdateVfpctdg(GServiceSaveRequest<DegreeTypeDto> rq)
        {
            InsUpdVfpctdg(rq.Data, true);

            return new GServiceSaveResponse<DegreeTypeDto>(rq.Data);
        }

        private void InsUpdVfpctdg(DegreeTypeDto zaznam, bool update)
        {
            GInsertUpdateBuilder iub = new GInsertUpdateBuilder();
            iub.AddKey("typ_dgr", zaznam.typ_dgr.Trim());
            iub.Add("typ_dgr_txt", zaznam.typ_dgr_txt.Trim());

            iub.Add("k_v", update ? zaznam.KeyValue : VratKV());
            iub.Add("k_s", new GString("1"));

            if (update)
            {
                iub.RunUpdate(ServerContext.Database, Const.Vas + "vfpctdg", true);
            }
            else
            {
                iub.RunInsert(ServerContext.Database, Const.Vas + "vfpctdg", true);
            }
        }

        #endregion

        #region EVZSOKO

        public GServiceSaveResponse<GEvzsokoDto> Trans_Commit_CreateEvzsoko(GServiceSaveRequest<GEvzsokoDto> rq)
        {
            GEvzsokoDto zaznam = rq.Data;

            zaznam.aktivita = new GInt16(Telvovio.Pap.Interface.Common.Const.Aktivita_Ano);

            InsUpdEvzsoko(zaznam, false);

            return new GServiceSaveResponse<GEvzsokoDto>(zaznam);
        }

        public GServiceSaveResponse<GEvzsokoDto> Trans_Commit_UpdateEvzsoko(GServiceSaveRequest<GEvzsokoDto> rq)
        {
            InsUpdEvzsoko(rq.Data, true);

            return new GServiceSaveResponse<GEvzsokoDto>(rq.Data);
        }

        private void InsUpdEvzsoko(GEvzsokoDto zaznam, bool update)
        {
            GInsertUpdateBuilder iub = new GInsertUpdateBuilder();

            if (!update)
            {
                zaznam.ixs_oko = GenerateIxx("evzroko", 1)[0];
            }
            iub.AddKey("ixs_oko", zaznam.ixs_oko);
            iub.Add("zkratka", zaznam.zkratka);
            iub.Add("nazev", zaznam.nazev);
            iub.Add("jmeno", zaznam.jmeno);
            iub.Add("prijmeni", zaznam.prijmeni);
            iub.Add("tit_pred", zaznam.tit_pred);
            iub.Add("tit_za", zaznam.tit_za);
            iub.Add("aktivita", update ? zaznam.aktivita : new GInt16(Telvovio.Pap.Interface.Common.Const.Aktivita_Ano));
            iub.Add("poznamka", zaznam.poznamka);
            iub.Add("dat_od", zaznam.dat_od == null ? new GDate() : zaznam.dat_od);
            iub.Add("dat_do", zaznam.dat_do == null ? new GDate() : zaznam.dat_do);
            iub.AddDZ();

            if (update)
            {
                iub.RunUpdate(ServerContext.Database, Const.Vas + "evzsoko", true);
            }
            else
            {
                iub.RunInsert(ServerContext.Database, Const.Vas + "evzsoko", true);
            }
        }

        #endregion

        #region EVZSKDN

        public GServiceSaveResponse<GEvzskdnDto> Trans_Commit_CreateEvzskdn(GServiceSaveRequest<GEvzskdnDto> rq)
        {
            GEvzskdnDto zaznam = rq.Data;

            zaznam.aktivita = new GInt16(Telvovio.Pap.Interface.Common.Const.Aktivita_Ano);

            InsUpdEvzskdn(zaznam, false);

            return new GServiceSaveResponse<GEvzskdnDto>(zaznam);
        }

        public GServiceSaveResponse<GEvzskdnDto> Trans_Commit_UpdateEvzskdn(GServiceSaveRequest<GEvzskdnDto> rq)
        {
            InsUpdEvzskdn(rq.Data, true);

            return new GServiceSaveResponse<GEvzskdnDto>(rq.Data);
        }

        private void InsUpdEvzskdn(GEvzskdnDto zaznam, bool update)
        {
            GInsertUpdateBuilder iub = new GInsertUpdateBuilder();

            if (!update)
            {
                zaznam.ixs_kdn = GenerateIxx("evzrkdn", 1)[0];
            }
            iub.AddKey("ixs_kdn", zaznam.ixs_kdn);
            iub.Add("zkratka", zaznam.zkratka);
            iub.Add("nazev", zaznam.nazev);
            iub.Add("aktivita", update ? zaznam.aktivita : new GInt16(Telvovio.Pap.Interface.Common.Const.Aktivita_Ano));
            iub.Add("poznamka", zaznam.poznamka);
            iub.Add("dat_od", zaznam.dat_od == null ? new GDate() : zaznam.dat_od);
            iub.Add("dat_do", zaznam.dat_do == null ? new GDate() : zaznam.dat_do);
            iub.AddDZ();

            if (update)
            {
                iub.RunUpdate(ServerContext.Database, Const.Vas + "evzskdn", true);
            }
            else
            {
                iub.RunInsert(ServerContext.Database, Const.Vas + "evzskdn", true);
            }
        }

        #endregion

        #region Private Methods

        private GInt16 VratKV()
        {
            GInt16 retVal = new GInt16(0);

            GInt16 max_k_v = SelectImmediateInt16("Select Max(k_v) from vas.vfpctdg");
            if (max_k_v != null && !max_k_v.IsNull)
            {
                retVal = max_k_v;
            }
            retVal += new GInt16(10);

            return retVal;
        }

        #endregion

        #region RZAVLEK

        public GServiceListResponse<GRzavlekDto> Trans_ListRzavlek(GInt16 leg_usm_par)
        {
            GSelectBuilder sb = new GSelectBuilder<GRzavlekDto>()
                .Add("sden.poznamka")
                .Add("sden.nazev")
                .Add("sden.rok")
                .Add("sden.ixp_den")
                .Add("vleg.leg_usm_par")
                .Add("vleg.dat_zmena")
                .Add("vleg.zmenu_prov")
                .AddSubselect("ginszmp.nazev_rf", Const.Vas + "ginszmp" + " ginszmp", "vleg.zmenu_prov = ginszmp.ixs_zmp", "nazev_rf")
                .From(Const.Vas + "rzasden sden, " + Const.Vas + "rzavlek vleg")
                .Where("sden.ico", OperatorEnum.Equals, EkoParams.Ico)
                .Where("sden.ucs", OperatorEnum.Equals, EkoParams.Ucs)
                .Where("vleg.aktivita = " + Const.Aktivita_Ano)
                .Where("sden.ixp_den = vleg.ixp_den")
                .Where("vleg.leg_usm_par = " + leg_usm_par)
                .OrderBy("sden.nazev");

            System.Collections.Generic.IList<GRzavlekDto> zaznamy = FillDto<GRzavlekDto>(sb);

            return new GServiceListResponse<GRzavlekDto>() { Data = zaznamy };
        }

        public GServiceListResponse<GRzavlekDto> Trans_VyberKnihy()
        {
            string agenda = new GPapCommon().VratAgendu();

            GSelectBuilder sb = new GSelectBuilder<GRzavlekDto>()
                .Add("sden.ixp_den")
                .Add("sden.nazev")
                .Add("sden.poznamka")
                .Add("sden.rok")
                .From(Const.Vas + agenda + "sden" + " sden")

                .Where("sden.ico", OperatorEnum.Equals, EkoParams.Ico)
                .Where("sden.ucs", OperatorEnum.Equals, EkoParams.Ucs)
                .Where("sden.aktivita = " + Const.Aktivita_Ano)
                ;

            System.Collections.Generic.IList<GRzavlekDto> zaznamy = FillDto<GRzavlekDto>(sb);

            return new GServiceListResponse<GRzavlekDto>() { Data = zaznamy };
        }

        public bool Trans_Commit_UpdateRzavlekHrom(GInt16 leg_usm_par, GString[] ixp_den)
        {
            for (int index_i = 0; index_i < ixp_den.Length; index_i++)
            {
                GServiceSaveRequest<GRzavlekDto> zaznam = new GServiceSaveRequest<GRzavlekDto>();
                zaznam.Data = new GRzavlekDto();
                zaznam.Data.leg_usm_par = leg_usm_par;
                zaznam.Data.ixp_den = ixp_den[index_i];
                CreateRzavlek(zaznam, false);
            }
            return true;
        }

        #endregion

        #region Generated

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GEvzskpuDto> IGPapAdministrace.ReadEvzskpu(GInt16 kat_pru)
        {
            return ReadEvzskpu(kat_pru, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GEvzskpuDto> ReadEvzskpu(GInt16 kat_pru, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ReadEvzskpu(kat_pru);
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
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<RegionDto> IGPapAdministrace.ReadVfpsobl(GString oblast_dt)
        {
            return ReadVfpsobl(oblast_dt, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<RegionDto> ReadVfpsobl(GString oblast_dt, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ReadVfpsobl(oblast_dt);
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
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GEvzsazaDto> IGPapAdministrace.ReadEvzsaza(GString ixs_aza)
        {
            return ReadEvzsaza(ixs_aza, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GEvzsazaDto> ReadEvzsaza(GString ixs_aza, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ReadEvzsaza(ixs_aza);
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
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<DegreeTypeDto> IGPapAdministrace.ReadVfpctdg(GString typ_dgr)
        {
            return ReadVfpctdg(typ_dgr, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<DegreeTypeDto> ReadVfpctdg(GString typ_dgr, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ReadVfpctdg(typ_dgr);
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
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GEvzsokoDto> IGPapAdministrace.ReadEvzsoko(GString ixs_oko)
        {
            return ReadEvzsoko(ixs_oko, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GEvzsokoDto> ReadEvzsoko(GString ixs_oko, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ReadEvzsoko(ixs_oko);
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
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GEvzskdnDto> IGPapAdministrace.ReadEvzskdn(GString ixs_kdn)
        {
            return ReadEvzskdn(ixs_kdn, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GEvzskdnDto> ReadEvzskdn(GString ixs_kdn, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ReadEvzskdn(ixs_kdn);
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
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GRzaskpuDto> IGPapAdministrace.ReadRzaskpu(GInt16 kpr_urc)
        {
            return ReadRzaskpu(kpr_urc, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GRzaskpuDto> ReadRzaskpu(GInt16 kpr_urc, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ReadRzaskpu(kpr_urc);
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
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GRzaslegDto> IGPapAdministrace.ReadRzasleg(GInt16 leg_usm_par)
        {
            return ReadRzasleg(leg_usm_par, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GRzaslegDto> ReadRzasleg(GInt16 leg_usm_par, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ReadRzasleg(leg_usm_par);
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
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GRzacrezDto> IGPapAdministrace.ReadRzacrez(GInt16 rez_pri)
        {
            return ReadRzacrez(rez_pri, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GRzacrezDto> ReadRzacrez(GInt16 rez_pri, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ReadRzacrez(rez_pri);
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
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<ContractKindDto> IGPapAdministrace.ReadRzacpru(GInt16 pre_urc)
        {
            return ReadRzacpru(pre_urc, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<ContractKindDto> ReadRzacpru(GInt16 pre_urc, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ReadRzacpru(pre_urc);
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
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GRzacvriDto> IGPapAdministrace.ReadRzacvri(GInt16 vri_pri)
        {
            return ReadRzacvri(vri_pri, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GRzacvriDto> ReadRzacvri(GInt16 vri_pri, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ReadRzacvri(vri_pri);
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
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GRzaczprDto> IGPapAdministrace.ReadRzaczpr(GInt16 zpu_rea)
        {
            return ReadRzaczpr(zpu_rea, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GRzaczprDto> ReadRzaczpr(GInt16 zpu_rea, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ReadRzaczpr(zpu_rea);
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
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GMzactydDto> IGPapAdministrace.ReadMzactyd(GInt16 typ_doza)
        {
            return ReadMzactyd(typ_doza, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GMzactydDto> ReadMzactyd(GInt16 typ_doza, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ReadMzactyd(typ_doza);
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
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<TenderKindDto> IGPapAdministrace.ReadMzacsou(GInt16 druh_zad_riz)
        {
            return ReadMzacsou(druh_zad_riz, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<TenderKindDto> ReadMzacsou(GInt16 druh_zad_riz, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ReadMzacsou(druh_zad_riz);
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
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GRzascfpDto> IGPapAdministrace.ReadRzascfp(GInt16 por_cis)
        {
            return ReadRzascfp(por_cis, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GRzascfpDto> ReadRzascfp(GInt16 por_cis, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ReadRzascfp(por_cis);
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
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceListResponse<GRzascfpDto> IGPapAdministrace.ListRzascfp()
        {
            return ListRzascfp(true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<GRzascfpDto> ListRzascfp(bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_ListRzascfp();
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
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceListResponse<TenderKindDto> IGPapAdministrace.ListMzacsou()
        {
            return ListMzacsou(true);
        }

        #endregion
        
    }
}
