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
    ///@deploy-date 3. 6. 2024 15:21:16 
    ///@is-base-class false 
    ///@deploy-class true 
    ///@service-type DtoTable 
    ///@local-service-file false 
    ///@dataset 
    ///@dataset-class 
    ///@filter-interface Telvovio.ControlsLogic.Interface.FilterGinsskr 
    ///@methods-param-dataset IList 
    ///@method-overload true 
    ///@no-pool-all-metod false 
    ///@no-describe false 
    ///@describe-method GetData(IList) 
    ///@biz-class true 
    ///@od-ggi 01 
    ///@od-sskk 
    ///@od-app Controls 
    ///@od-function 
    ///@od-descode 
    ///@codegen-destination-file Biz/Telvovio.ControlsLogic.Server/GGinsskr.cs 
    ///@od-descr-auto 
    ///</codegen-info>
    // t:ser i:GGinsskr n:IGGinsskr db:B9 xsd:C pg:7 xsd:3447 v:24.3.21.2 guid:d99bc596-f08d-4bba-904b-5a7a77e90c4f to-encode:True
    internal class GGinsskr : GAppLogic, IGGinsskr, ELDENIAServerGenerator482 {
        ///<codegen-info>
        ///<codegen-created-by>ELDENIAServerGenerator482</codegen-created-by>
        ///<codegen-created-version>524.30.0.0</codegen-created-version>
        ///@name GetData 
        ///@description 
        ///@author sys 
        ///@is-server true 
        ///@priority 
        ///@security-nedefinovan 
        ///@orc-type GGinsskr 
        ///@return IList<GGinsskrDto> 
        ///@parameter-name filters 
        ///@parameter-datatype FilterGinsskr 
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
        IList<GGinsskrDto> IGGinsskr.GetData(GFilter<FilterGinsskr>[] filters) {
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
        ///@security-nedefinovan 
        ///@orc-type GGinsskr 
        ///@return IList<GGinsskrDto> 
        ///@parameter-name filters 
        ///@parameter-datatype FilterGinsskr 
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
        public IList<GGinsskrDto> GetData(GFilter<FilterGinsskr>[] filters, bool newTransaction = false) {
            try {
                if (newTransaction) this.ReinitServerContext();
                return Trans_GetData(filters);
            } catch (GException) {
                throw;
            } catch (Exception ex) {
                throw GetUnexpectedException(ex);
            } finally {if (newTransaction) CondDbDisconnect(); }
        }
        public IList<GGinsskrDto> Trans_GetData(params GFilter<FilterGinsskr>[] filters) {
            GWhereBuilder where = VytvorFiltry(filters);
            return new GSelectBuilder<GGinsskrDto>()
                .Add("ginsskr.ixs_skr", "ixs_skr")
                .Add("ginsskr.ixs_spu", "ixs_spu")
                .Add("ginsskr.zkratka", "zkratka")
                .Add("ginsskr.nazev", "nazev")
                .Add("ginsskr.poznamka", "poznamka")
                .Add("ginsskr.komentar", "komentar")
                .Add("ginsskr.oduvodneni", "oduvodneni")
                .Add("ginsskr.skar_znak", "skar_znak")
                .Add("ginsskr.skar_lhuta", "skar_lhuta")
                .Add("ginsskr.dat_od", "dat_od")
                .Add("ginsskr.dat_do", "dat_do")
                .Add("ginsskr.aktivita", "aktivita")
                .Add("ginsskr.dat_zmena", "dat_zmena")
                .Add("ginsskr.zmenu_prov", "zmenu_prov")
                .Add("ginsskr.kontrolni_lhuta", "kontrolni_lhuta")
                .Add("ginsskr.rok_vyrazeni", "rok_vyrazeni")
                .From("vas.ginsskr ginsskr")
                .Where(where)
                .Execute<GGinsskrDto>(this);
        }

        private GWhereBuilder VytvorFiltry(GFilter<FilterGinsskr>[] filters) {
            GWhereBuilder i = new GWhereBuilder();
            foreach (var f in filters) {
                GWhere w = new GWhere(f);
                switch (f.FilterId) {
                    default: {
                            w.Column = "ginsskr." + f.FilterId.ToString();
                        }
                        break;
                }
                i.Add(w);
            }

            return i;
        }
    }
}
