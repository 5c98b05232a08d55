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
    ///@priority 
    ///@security-nedefinovan 
    ///@main-class false 
    ///@deploy-path /Support/Areas/Controls/AppLogic/Telvovio.Controls.AppLogic/Telvovio.Controls.AppLogic->Ginis.Server/Telvovio.ControlsLogic.Server/Telvovio.Controls.AppLogic.svc 
    ///@deploy-date 18. 8. 2023 12:20:58 
    ///@is-base-class false 
    ///@deploy-class true 
    ///@service-type Legacy 
    ///@local-service-file false 
    ///@dataset 
    ///@dataset-class 
    ///@filter-interface Telvovio.ControlsLogic.Interface.FilterGincblg 
    ///@methods-param-dataset List 
    ///@method-overload true 
    ///@no-pool-all-metod false 
    ///@no-describe false 
    ///@describe-method GetData(List) 
    ///@biz-class true 
    ///@od-ggi 17 
    ///@od-sskk 
    ///@od-app Controls 
    ///@od-function 
    ///@od-descode 
    ///@codegen-destination-file Biz/Telvovio.ControlsLogic.Server/GGincblg.cs 
    ///@od-descr-auto 
    ///</codegen-info>
    // t:ser i:GGincblg n:IGGincblg db:A17 xsd:C pg:7 xsd:3351 v:23.5.23.1 guid:00021f28-e5fa-40a5-93ca-2fe6b0da09b1 to-encode:True
    internal class GGincblg : GAppLogic, IGGincblg, ELDENIAServerGenerator482 {
        #region Gincblg
        
        public List<GGincblgDto> Trans_GetData(params GFilter<FilterGincblg>[] filters) {
            
            GWhereBuilder where = VytvorWhere<FilterGincblg>("gincblg", filters);

            return FillDto<GGincblgDto>("SELECT gincblg.typ_blg, gincblg.k_v, gincblg.k_s, gincblg.k_xml, gincblg.typ_blg_rsx, gincblg.typ_blg_txt FROM vas.gincblg gincblg WHERE ", where);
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
        ///@orc-type GGincblg 
        ///@return List<GGincblgDto> 
        ///@parameter-name filters 
        ///@parameter-datatype FilterGincblg 
        ///@parameter-multiple true 
        ///@parameter-input true 
        ///@parameter-scalar false 
        ///@parameter-dataset List 
        ///@parameter-dataset-class List 
        ///@parameter-output false 
        ///@body-gen true 
        ///</codegen-info>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        List<GGincblgDto> IGGincblg.GetData(GFilter<FilterGincblg>[] filters) {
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
        ///@orc-type GGincblg 
        ///@return List<GGincblgDto> 
        ///@parameter-name filters 
        ///@parameter-datatype FilterGincblg 
        ///@parameter-multiple true 
        ///@parameter-input true 
        ///@parameter-scalar false 
        ///@parameter-dataset List 
        ///@parameter-dataset-class List 
        ///@parameter-output false 
        ///@body-gen true 
        ///</codegen-info>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public List<GGincblgDto> GetData(GFilter<FilterGincblg>[] filters, bool newTransaction = false) {
            try {
                if (newTransaction) this.ReinitServerContext();
                return Trans_GetData(filters);
            } catch (GException) {
                throw;
            } catch (Exception ex) {
                throw GetUnexpectedException(ex);
            } finally {if (newTransaction) CondDbDisconnect(); }
        }
    
        #endregion
    }
}
