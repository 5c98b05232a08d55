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
    ///<codegen-created-version>482.67.0.0</codegen-created-version>
    ///@priority  
    ///@security-nedefinovan  
    ///@main-class false 
    ///@deploy-path /Support/Areas/Controls/AppLogic/Telvovio.Controls.AppLogic/Telvovio.Controls.AppLogic->Ginis.Server/Telvovio.ControlsLogic.Server/Telvovio.Controls.AppLogic.svc 
    ///@deploy-date 12. 11. 2022 15:18:58 
    ///@is-base-class false 
    ///@deploy-class true 
    ///@service-type Legacy 
    ///@local-service-file false 
    ///@dataset  
    ///@dataset-class  
    ///@filter-interface Telvovio.ControlsLogic.Interface.FilterGincclb 
    ///@methods-param-dataset List 
    ///@method-overload true 
    ///@no-pool-all-metod false 
    ///@no-describe false 
    ///@describe-method GetData(List) 
    ///@biz-class true 
    ///@od-ggi 09 
    ///@od-sskk  
    ///@od-app Controls 
    ///@od-function  
    ///@od-descode  
    ///@codegen-destination-file Biz/Telvovio.ControlsLogic.Server/GGincclb.cs 
    ///@od-descr-auto  
    ///</codegen-info>
    // t:ser i:GGincclb n:IGGincclb db:A09 xsd:C pg:7 xsd:3450 v:24.3.21.2 guid:cbf7ecc7-15d8-440d-bc00-5c663928381f to-encode:True
    internal class GGincclb : GAppLogic, IGGincclb, ELDENIAServerGenerator482 {
        #region Gincclb

        public List<GGincclbDto> Trans_GetData(params GFilter<FilterGincclb>[] filters) {
            GWhereBuilder where = VytvorWhere<FilterGincclb>("gincclb", filters);

            return FillDto<GGincclbDto>("SELECT gincclb.priorita_clb, gincclb.k_v, gincclb.k_s, gincclb.k_xml, gincclb.priorita_clb_rsx, gincclb.priorita_clb_txt FROM vas.gincclb gincclb WHERE ", where);
        }

        ///<codegen-info>
        ///<codegen-created-by>ELDENIAServerGenerator482</codegen-created-by>
        ///<codegen-created-version>482.67.0.0</codegen-created-version>
        ///@name GetData 
        ///@description  
        ///@author sys 
        ///@is-server true 
        ///@priority  
        ///@security-nedefinovan  
        ///@orc-type GGincclb 
        ///@return List<GGincclbDto> 
        ///@parameter-name filters 
        ///@parameter-datatype FilterGincclb 
        ///@parameter-multiple true 
        ///@parameter-input true 
        ///@parameter-scalar false 
        ///@parameter-dataset List 
        ///@parameter-dataset-class List 
        ///@parameter-output false 
        ///@body-gen true 
        ///</codegen-info>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        List<GGincclbDto> IGGincclb.GetData(GFilter<FilterGincclb>[] filters) {
            return this.GetData(filters, true);
        }
        
        ///<codegen-info>
        ///<codegen-created-by>ELDENIAServerGenerator482</codegen-created-by>
        ///<codegen-created-version>482.67.0.0</codegen-created-version>
        ///@name GetData 
        ///@description  
        ///@author sys 
        ///@is-server true 
        ///@priority  
        ///@security-nedefinovan  
        ///@orc-type GGincclb 
        ///@return List<GGincclbDto> 
        ///@parameter-name filters 
        ///@parameter-datatype FilterGincclb 
        ///@parameter-multiple true 
        ///@parameter-input true 
        ///@parameter-scalar false 
        ///@parameter-dataset List 
        ///@parameter-dataset-class List 
        ///@parameter-output false 
        ///@body-gen true 
        ///</codegen-info>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.67.0.0")]
        public List<GGincclbDto> GetData(GFilter<FilterGincclb>[] filters, bool newTransaction = false) {
            try {
                if (newTransaction) this.ReinitServerContext();
                return Trans_GetData(filters);
            } catch (GException) {
                throw;
            } catch (Exception ex) {
                throw GetUnexpectedException(ex);
            } finally {if (newTransaction) CondDbDisconnect(); }
        }

        #endregion Gincclb
    }
}
