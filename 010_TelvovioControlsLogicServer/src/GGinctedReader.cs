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
    ///<codegen-created-version>524.20.0.0</codegen-created-version>
    ///@priority 00 
    ///@security-nedefinovan 
    ///@main-class false 
    ///@deploy-path /Support/Areas/Controls/AppLogic/Telvovio.Controls.AppLogic/Telvovio.Controls.AppLogic->Ginis.Server/Telvovio.ControlsLogic.Server/Telvovio.Controls.AppLogic.svc 
    ///@deploy-date 03. 10. 2022 15:37:05 
    ///@is-base-class false 
    ///@deploy-class true 
    ///@service-type ServiceBase 
    ///@local-service-file false 
    ///@dataset 
    ///@dataset-class 
    ///@filter-interface Telvovio.ControlsLogic.Interface.ColGincted 
    ///@methods-param-dataset IList 
    ///@method-type List 
    ///@no-pool-all-metod false 
    ///@biz-class true 
    ///@od-ggi 14 
    ///@od-sskk  
    ///@od-app Controls 
    ///@od-descode  
    ///@codegen-destination-file Biz/Telvovio.ControlsLogic.Server/GGinctedReader.cs 
    ///@od-descr-auto Služba pro načtení dat z tabulky Gincted 
    ///</codegen-info>
    // d:vas t:ser i:GGinctedReader n:IGGinctedReader xsd:AFCFD4FB-C781-4FB2-A2E8-17A90DAF85E6 guid:cd96224f-1b22-46e1-a12f-f8663a08a729 ; db:AH200 pg:7 v:14.0.18.20210921 ;
    public class GGinctedReader : GAppLogicService<GGinctedDto, ColGincted>, IGGinctedReader, ELDENIAServerGenerator482 {
        /// <summary>Vystraní základní dotaz pro načítání dat</summary> 
        /// <param name="tableAlias">Alias tabulky pro dotazy (vet_ram.xxx, xxx)</param>
        /// <param name="aliasPrefix">Prefix pro aliasy sloupců pokud je požadován</param>
        private GSelectBuilder Select(string tableAlias = "", string aliasPrefix = "") {
            return 
                new GSelectBuilder<GGinctedDto>()
                .AddAll(tableAlias, aliasPrefix)
                .FromDtoTable(tableAlias);
        }
        public GServiceListResponse<GGinctedDto> Trans_List(GServiceListRequest<ColGincted> rq) {
            
            return Select()
                .Where(VytvorWhere("Gincted", rq.Filters))
                .ExecuteRequest<GGinctedDto>(this, rq);
        }
        
        public IList<GGinctedDto> Trans_GetData(params GFilter<ColGincted>[] filters) {
            
            GWhereBuilder where = this.VytvorWhere("Gincted", filters);

            return FillDto<GGinctedDto>("SELECT Gincted.ixs_su, Gincted.cj_ext, Gincted.k_v, Gincted.aktivita, Gincted.dat_zmena FROM vas.Gincted Gincted WHERE ", where);
        }
        
        ///<codegen-info>
        ///<codegen-created-by>ELDENIAServerGenerator482</codegen-created-by>
        ///<codegen-created-version>524.20.0.0</codegen-created-version>
        ///@name List 
        ///@description 
        ///@author sys 
        ///@is-server true 
        ///@priority 
        ///@security-nedefinovan 
        ///@orc-type GGincted 
        ///@return GServiceListResponse<GGinctedDto> 
        ///@parameter-name rq 
        ///@parameter-datatype ColGincted 
        ///@parameter-multiple false 
        ///@parameter-input true 
        ///@parameter-scalar false 
        ///@parameter-dataset IList 
        ///@parameter-dataset-class IList 
        ///@parameter-output false 
        ///@body-gen true 
        ///</codegen-info>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        GServiceListResponse<GGinctedDto> IGGinctedReader.List(GServiceListRequest<ColGincted> rq) {
            return this.List(rq, true);
        }
        
        ///<codegen-info>
        ///<codegen-created-by>ELDENIAServerGenerator482</codegen-created-by>
        ///<codegen-created-version>524.20.0.0</codegen-created-version>
        ///@name List 
        ///@description 
        ///@author sys 
        ///@is-server true 
        ///@priority 
        ///@security-nedefinovan 
        ///@orc-type GGincted 
        ///@return GServiceListResponse<GGinctedDto> 
        ///@parameter-name rq 
        ///@parameter-datatype ColGincted 
        ///@parameter-multiple false 
        ///@parameter-input true 
        ///@parameter-scalar false 
        ///@parameter-dataset IList 
        ///@parameter-dataset-class IList 
        ///@parameter-output false 
        ///@body-gen true 
        ///</codegen-info>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public GServiceListResponse<GGinctedDto> List(GServiceListRequest<ColGincted> rq, bool newTransaction = false) {
            try {
                if (newTransaction) this.ReinitServerContext();
                return Trans_List(rq);
            } catch (GException) {
                throw;
            } catch (Exception ex) {
                throw GetUnexpectedException(ex);
            } finally {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
        
        ///<codegen-info>
        ///<codegen-created-by>ELDENIAServerGenerator482</codegen-created-by>
        ///<codegen-created-version>524.20.0.0</codegen-created-version>
        ///@name GetData 
        ///@description 
        ///@author sys 
        ///@is-server true 
        ///@priority 
        ///@security-nedefinovan 
        ///@orc-type GGincted 
        ///@return IList<GGinctedDto> 
        ///@parameter-name filters 
        ///@parameter-datatype ColGincted 
        ///@parameter-multiple true 
        ///@parameter-input true 
        ///@parameter-scalar false 
        ///@parameter-dataset IList 
        ///@parameter-dataset-class IList 
        ///@parameter-output false 
        ///@body-gen true 
        ///</codegen-info>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        IList<GGinctedDto> IGGinctedReader.GetData(GFilter<ColGincted>[] filters) {
            return this.GetData(filters, true);
        }
        
        ///<codegen-info>
        ///<codegen-created-by>ELDENIAServerGenerator482</codegen-created-by>
        ///<codegen-created-version>524.20.0.0</codegen-created-version>
        ///@name GetData 
        ///@description 
        ///@author sys 
        ///@is-server true 
        ///@priority 
        ///@security-nedefinovan 
        ///@orc-type GGincted 
        ///@return IList<GGinctedDto> 
        ///@parameter-name filters 
        ///@parameter-datatype ColGincted 
        ///@parameter-multiple true 
        ///@parameter-input true 
        ///@parameter-scalar false 
        ///@parameter-dataset IList 
        ///@parameter-dataset-class IList 
        ///@parameter-output false 
        ///@body-gen true 
        ///</codegen-info>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        public IList<GGinctedDto> GetData(GFilter<ColGincted>[] filters, bool newTransaction = false) {
            try {
                if (newTransaction) this.ReinitServerContext();
                return Trans_GetData(filters);
            } catch (GException) {
                throw;
            } catch (Exception ex) {
                throw GetUnexpectedException(ex);
            } finally {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
    }
}
