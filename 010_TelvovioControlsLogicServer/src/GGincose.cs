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
    ///<codegen-created-version>488.3.0.0</codegen-created-version>
    ///@priority 
    ///@security-nedefinovan 
    ///@main-class false 
    ///@deploy-path /Support/Areas/Controls/AppLogic/Telvovio.Controls.AppLogic/Telvovio.Controls.AppLogic->Ginis.Server/Telvovio.ControlsLogic.Server/Telvovio.Controls.AppLogic.svc 
    ///@deploy-date 2. 2. 2021 16:57:26 
    ///@is-base-class false 
    ///@deploy-class true 
    ///@service-type Legacy 
    ///@local-service-file false 
    ///@dataset 
    ///@dataset-class 
    ///@filter-interface Telvovio.ControlsLogic.Interface.FilterGincose 
    ///@methods-param-dataset List 
    ///@method-overload true 
    ///@no-pool-all-metod false 
    ///@no-describe false 
    ///@describe-method GetData(List) 
    ///@biz-class true 
    ///@od-ggi 05 
    ///@od-sskk 
    ///@od-app Controls 
    ///@od-function 
    ///@od-descode 
    ///@codegen-destination-file Biz/Telvovio.ControlsLogic.Server/GGincose.cs 
    ///@od-descr-auto 
    ///</codegen-info>
    // t:ser i:GGincose n:IGGincose db:B5 xsd:C pg:7 xsd:3454 v:19.12.20.2 guid:682eef82-4305-4011-bc8a-d822d112e80d to-encode:True
    public class GGincose : GAppLogic, IGGincose, ELDENIAServerGenerator482 {
        #region Gincose
        
        private List<GGincoseDto> Trans_GetData(params GFilter<FilterGincose>[] filters) {
            
            GWhereBuilder where = base.VytvorWhere<FilterGincose>(filters);

            return base.FillDto<GGincoseDto>(@"SELECT 
                oauth_service, oauth_service_txt, k_v, k_s
                FROM vas.gincose WHERE " + where.WhereQM + @"
                   ", where.WhereValues);
        }
        ///<codegen-info>
        ///<codegen-created-by>ELDENIAServerGenerator482</codegen-created-by>
        ///<codegen-created-version>488.3.0.0</codegen-created-version>
        ///@name GetData 
        ///@description 
        ///@author sys 
        ///@is-server true 
        ///@priority 
        ///@security-nedefinovan 
        ///@orc-type GGincose 
        ///@return List<GGincoseDto> 
        ///@parameter-name filters 
        ///@parameter-datatype FilterGincose 
        ///@parameter-multiple true 
        ///@parameter-input true 
        ///@parameter-scalar false 
        ///@parameter-dataset List 
        ///@parameter-dataset-class List 
        ///@parameter-output false 
        ///@body-gen true 
        ///</codegen-info>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
        List<GGincoseDto> IGGincose.GetData(GFilter<FilterGincose>[] filters) {
            return this.GetData(filters, true);
        }
        
        ///<codegen-info>
        ///<codegen-created-by>ELDENIAServerGenerator482</codegen-created-by>
        ///<codegen-created-version>488.3.0.0</codegen-created-version>
        ///@name GetData 
        ///@description 
        ///@author sys 
        ///@is-server true 
        ///@priority 
        ///@security-nedefinovan 
        ///@orc-type GGincose 
        ///@return List<GGincoseDto> 
        ///@parameter-name filters 
        ///@parameter-datatype FilterGincose 
        ///@parameter-multiple true 
        ///@parameter-input true 
        ///@parameter-scalar false 
        ///@parameter-dataset List 
        ///@parameter-dataset-class List 
        ///@parameter-output false 
        ///@body-gen true 
        ///</codegen-info>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "488.3.0.0")]
        public List<GGincoseDto> GetData(GFilter<FilterGincose>[] filters, bool newTransaction = false) {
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
