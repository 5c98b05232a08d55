using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Interface; // namespace declared by no part
//using Telvovio.General.SessionData; // namespace declared by no part

namespace Telvovio.ControlsLogic.Server
{
    ///<codegen-info>
    ///<codegen-created-by>ELDENIAServerGenerator482</codegen-created-by>
    ///<codegen-created-version>524.30.0.0</codegen-created-version>
    ///@priority 01 
    ///@security-nedefinovan 
    ///@main-class false 
    ///@deploy-path /Support/Areas/Controls/AppLogic/Telvovio.Controls.AppLogic/Telvovio.Controls.AppLogic->Ginis.Server/Telvovio.ControlsLogic.Server/Telvovio.Controls.AppLogic.svc 
    ///@deploy-date 12. 6. 2023 15:55:53 
    ///@is-base-class false 
    ///@deploy-class true 
    ///@service-type DtoTable 
    ///@local-service-file false 
    ///@dataset 
    ///@dataset-class 
    ///@filter-interface Telvovio.ControlsLogic.Interface.FilterGinsvsk 
    ///@methods-param-dataset IList 
    ///@method-overload true 
    ///@method-type Select 
    ///@no-pool-all-metod false 
    ///@no-describe false 
    ///@describe-method GetData(IList) 
    ///@biz-class true 
    ///@od-ggi 01 
    ///@od-sskk 
    ///@od-app Controls 
    ///@od-function GetData() 
    ///@od-descode 
    ///@codegen-destination-file Biz/Telvovio.ControlsLogic.Server/GGinsvsk.cs 
    ///@od-descr-auto 
    ///</codegen-info>
    // t:ser i:GGinsvsk n:IGGinsvsk db:B10,1 xsd:C pg:7 xsd:3432 v:23.5.23.3 guid:50d8c54f-cbd1-4e2a-be23-70641c5afeb7 to-encode:True
    internal class GGinsvsk : GAppLogic, IGGinsvsk, ELDENIAServerGenerator482 {
        ///<codegen-info>
        ///<codegen-created-by>ELDENIAServerGenerator482</codegen-created-by>
        ///<codegen-created-version>524.30.0.0</codegen-created-version>
        ///@name GetData 
        ///@description 
        ///@author sys 
        ///@is-server true 
        ///@priority 
        ///@security-definovan true 
        ///@security-nedefinovan 
        ///@orc-type GGinsvsk 
        ///@return IList<GGinsvskDto> 
        ///@parameter-name filters 
        ///@parameter-datatype FilterGinsvsk 
        ///@parameter-multiple true 
        ///@parameter-input true 
        ///@parameter-scalar false 
        ///@parameter-dataset IList 
        ///@parameter-dataset-class IList 
        ///@parameter-output false 
        ///@body-gen true 
        ///</codegen-info>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        IList<GGinsvskDto> IGGinsvsk.GetData(GFilter<FilterGinsvsk>[] filters) {
            return this.GetData(filters, true);
        }
        
        ///<codegen-info>
        ///<codegen-created-by>ELDENIAServerGenerator482</codegen-created-by>
        ///<codegen-created-version>524.30.0.0</codegen-created-version>
        ///@name GetData 
        ///@description 
        ///@author sys 
        ///@is-server true 
        ///@priority 
        ///@security-definovan true 
        ///@security-nedefinovan 
        ///@orc-type GGinsvsk 
        ///@return IList<GGinsvskDto> 
        ///@parameter-name filters 
        ///@parameter-datatype FilterGinsvsk 
        ///@parameter-multiple true 
        ///@parameter-input true 
        ///@parameter-scalar false 
        ///@parameter-dataset IList 
        ///@parameter-dataset-class IList 
        ///@parameter-output false 
        ///@body-gen true 
        ///</codegen-info>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public IList<GGinsvskDto> GetData(GFilter<FilterGinsvsk>[] filters, bool newTransaction = false) {
            try {
                if (newTransaction) this.ReinitServerContext();
                return Trans_GetData(filters);
            } catch (GException) {
                throw;
            } catch (Exception ex) {
                throw GetUnexpectedException(ex);
            } finally {if (newTransaction) CondDbDisconnect(); }
        }
        public IList<GGinsvskDto> Trans_GetData(params GFilter<FilterGinsvsk>[] filters) {
            if (!ServerContext.TestMinDbVersion(524, 3, 34)) {
                throw new GException(23300021, 23350008);
            }
            bool jenKoncove;
            GWhereBuilder where = VytvorFiltry(filters, out jenKoncove);

            where.Add("ginsvsk.ico = ?", ServerContext.GetSessionInfo().Ico);

            if (jenKoncove) {
                where.Add("ginsvsk.ixs_skr is not null");
            }
            GSelectBuilder<GGinsvskDto> q = new GSelectBuilder<GGinsvskDto>()
                .Add("ginsvsk.ixs_vsk", "ixs_vsk")
                .Add("ginsvsk.ico", "ico")
                .Add("ginsvsk.dat_od", "dat_od")
                .Add("ginsvsk.dat_do", "dat_do")
                .Add("ginsvsk.spis_znak", "spis_znak")
                .Add("ginsvsk.spis_znak_short", "spis_znak_short")
                .Add("ginsvsk.ixs_vsk_nad", "ixs_vsk_nad")
                .Add("ginsvsk.ixs_skr", "ixs_skr")
                .Add("ginsvsk.urceni_spis_z", "urceni_spis_z")
                .Add("ginsvsk.nazev", "nazev")
                .Add("ginsvsk.poznamka", "poznamka")
                .Add("ginsvsk.aktivita", "aktivita")
                .Add("ginsvsk.dat_zmena", "dat_zmena")
                .Add("ginsvsk.zmenu_prov", "zmenu_prov")
                .Add("ginsvsk.obd_vsk", "obd_vsk")
                .Add("ginsvsk.pocet_obd_vsk", "pocet_obd_vsk")
                .Add("ginsvsk.cs2_spis_znak", "cs2_spis_znak")
                .Add("ginsvsk.cs2_spis_znak_shor", "cs2_spis_znak_shor")
                .Add("ginsvsk.priz_poz_skar", "priz_poz_skar")
                .Add("ginsvsk.ixs_vsk_next", "ixs_vsk_next")
                .Add("ginsvsk.priz_vazba_fun", "priz_vazba_fun")
                .Add($"(SELECT ginvvsk.aktivita FROM vas.ginvvsk ginvvsk WHERE ginvvsk.ixs_vsk=ginsvsk.ixs_vsk AND ginvvsk.ixs_usr = {Quote(SessionInfo.IxsFun)})", "aktivita_vvsk");
            if (ServerContext.TestMinDbVersion("525XXX002x051", "525XXX003x014")) {
                q.Add($"(SELECT ginvvsr.aktivita FROM vas.ginvvsr ginvvsr WHERE ginvvsr.ixs_vsk=ginsvsk.ixs_vsk AND ginvvsr.ixs_ref = {Quote(SessionInfo.IxsRef)})", "aktivita_vvsr");
            }
            q.AddSubselect("ginsskr.skar_znak", "vas.ginsskr ginsskr", "ginsskr.ixs_skr = ginsvsk.ixs_skr",
                    "skar_znak")
                    .AddSubselect("ginsskr.skar_lhuta", "vas.ginsskr ginsskr", "ginsskr.ixs_skr = ginsvsk.ixs_skr",
                    "skar_lhuta")
                    .AddSubselect("ginsspu.nazev", "vas.ginsspu ginsspu, vas.ginsskr ginsskr", "ginsskr.ixs_skr = ginsvsk.ixs_skr AND ginsskr.ixs_spu = ginsspu.ixs_spu",
                    "nazev_spu")
                .From("vas.ginsvsk ginsvsk")
                .Where(where);

            IList<GGinsvskDto> data = q.Execute<GGinsvskDto>(this);

            foreach (var item in data) {
                GInt16 vskUserPermission = new GInt16(1);
                if (item?.priz_vazba_fun != null && item.priz_vazba_fun == 1) {
                    var aktivitaRef = item?.aktivita_vvsr;
                    var aktivitaFun = item?.aktivita_vvsk;
                    if (aktivitaRef == 100 || aktivitaFun == 100) {
                        vskUserPermission = new GInt16(1);
                    } else {
                        vskUserPermission = new GInt16(0);
                    }
                }
                item.VskUserPermission = vskUserPermission;
            }
            return data;
        }

        private GWhereBuilder VytvorFiltry(GFilter<FilterGinsvsk>[] filters, out bool jenKoncove) {
            GWhereBuilder i = new GWhereBuilder();
            jenKoncove = false;
            foreach (var f in filters) {
                GWhere w = new GWhere(f);
                switch (f.FilterId) {
                    case FilterGinsvsk.JenKoncove: {
                        if (!w.IsEmpty) {
                            jenKoncove = (bool)(f.Value as GBoolean);
                        }
                        w.Enabled = false;
                    } break;
                    default: {
                            w.Column = "ginsvsk." + f.FilterId.ToString();
                        }
                        break;
                }
                i.Add(w);
            }

            return i;
        }
    }
}
