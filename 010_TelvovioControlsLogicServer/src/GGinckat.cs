using System;
using System.CodeDom.Compiler;
using System.Data.Common;
using System.Diagnostics;
using Telvovio.Ginis.DbModel;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.Interface; // namespace declared by no part
//using Telvovio.General.SessionData; // namespace declared by no part
using GGinckatDataSet = Telvovio.ControlsLogic.Interface.GGinckatDataSet;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Support.Database;

namespace Telvovio.ControlsLogic.Server
{
    /// <summary>Logika pro získání uživatelských oprávnění nad spisy</summary>
    ///<codegen-info>
    ///<codegen-created-by>ELDENIAServerGenerator482</codegen-created-by>
    ///<codegen-created-version>482.32.0.0</codegen-created-version>
    ///@priority 
    ///@security-nedefinovan 
    ///@main-class false 
    ///@deploy-path /Support/Areas/Controls/AppLogic/Telvovio.Controls.AppLogic/Telvovio.Controls.AppLogic->Ginis.Server/Telvovio.ControlsLogic.Server/Telvovio.Controls.AppLogic.svc 
    ///@deploy-date 21.03.2022 13:09:39 
    ///@is-base-class false 
    ///@deploy-class true 
    ///@service-type Legacy 
    ///@local-service-file false 
    ///@dataset Telvovio.ControlsLogic.Interface.GGinckatDataSet.Seznam 
    ///@dataset-class Telvovio.ControlsLogic.Interface.GGinckatDataSet 
    ///@filter-interface Telvovio.ControlsLogic.Interface.FilterGinckat 
    ///@methods-param-dataset Telvovio.General.GFilter<Telvovio.ControlsLogic.Interface.FilterGinckat>[] 
    ///@method-overload true 
    ///@no-pool-all-metod false 
    ///@no-describe false 
    ///@describe-method GetData([]) 
    ///@biz-class true 
    ///@od-ggi 00 
    ///@od-sskk  
    ///@od-app Controls 
    ///@od-function GetData() 
    ///@od-descode  
    ///@codegen-destination-file Biz/Telvovio.ControlsLogic.Server/GGinckat.cs 
    ///@od-descr-auto Logika pro získání uživatelských oprávnění nad spisy 
    ///</codegen-info>
    // t:ser i:GGinckat n:IGGinckat db:AH168 xsd:C pg:7 xsd:3418 v:24.3.21.2 guid:fde6ac98-b5eb-4459-ba67-e1f07391c688 to-encode:True
    public class GGinckat : GAppLogic, IGGinckat, ELDENIAServerGenerator482 {
        /// <summary>Vrací datovou sadu GGinckat.Seznam</summary>
        /// <param name="filters">Výraz pro vyhledání v databázi</param>
        /// <returns>Výstupní datová sada</returns>
        /// <exception cref="GException">Výjimka vyvolaná během vykonávání metody</exception>
        ///<codegen-info>
        ///<codegen-created-by>ELDENIAServerGenerator482</codegen-created-by>
        ///<codegen-created-version>482.32.0.0</codegen-created-version>
        ///@name GetData 
        ///@description Vrací datovou sadu GGinckat.Seznam 
        ///@author sys 
        ///@is-server true 
        ///@priority 00 
        ///@security-nedefinovan 
        ///@orc-type GGinckat 
        ///@return Telvovio.ControlsLogic.Interface.GGinckatDataSet.SeznamDataTable 
        ///@parameter-name filters 
        ///@parameter-datatype FilterGinckat 
        ///@parameter-multiple true 
        ///@parameter-input true 
        ///@parameter-scalar false 
        ///@parameter-dataset Telvovio.ControlsLogic.Interface.GGinckatDataSet.Seznam 
        ///@parameter-dataset-class Telvovio.ControlsLogic.Interface.GGinckatDataSet 
        ///@parameter-output false 
        ///@body-gen true 
        ///</codegen-info>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GGinckatDataSet.SeznamDataTable IGGinckat.GetData(GFilter<FilterGinckat>[] filters) {
            return this.GetData(filters, true);
        }
        
        ///<codegen-info>
        ///<codegen-created-by>ELDENIAServerGenerator482</codegen-created-by>
        ///<codegen-created-version>482.32.0.0</codegen-created-version>
        ///@name GetData 
        ///@description Vrací datovou sadu GGinckat.Seznam 
        ///@author sys 
        ///@is-server true 
        ///@priority 00 
        ///@security-nedefinovan 
        ///@orc-type GGinckat 
        ///@return Telvovio.ControlsLogic.Interface.GGinckatDataSet.SeznamDataTable 
        ///@parameter-name filters 
        ///@parameter-datatype FilterGinckat 
        ///@parameter-multiple true 
        ///@parameter-input true 
        ///@parameter-scalar false 
        ///@parameter-dataset Telvovio.ControlsLogic.Interface.GGinckatDataSet.Seznam 
        ///@parameter-dataset-class Telvovio.ControlsLogic.Interface.GGinckatDataSet 
        ///@parameter-output false 
        ///@body-gen true 
        ///</codegen-info>
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GGinckatDataSet.SeznamDataTable GetData(GFilter<FilterGinckat>[] filters, bool newTransaction = false) {
            try {
                if (newTransaction) this.ReinitServerContext();
                return Trans_GetData(filters);
            } catch (GException) {
                throw;
            } catch (Exception ex) {
                throw GetUnexpectedException(ex);
            } finally {if (newTransaction) CondDbDisconnect(); }
        }

        public GGinckatDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGinckat>[] filters) {
            bool jenFuc;
            GWhereBuilder where = this.CreateWhere(filters, out jenFuc);
            return this.ApplyClientFilter(GetDataCached(jenFuc), where);
        }

        protected virtual GGinckatDataSet.SeznamDataTable GetDataCached(bool onlyFuc) {
            var data = this.FillDataTableCached<GGinckatDataSet.SeznamDataTable>("ginckat"+(onlyFuc ? "-fuc" : string.Empty), $@"SELECT ktg_typ, ktg_typ_txt, k_v, k_s, typ_ag, spis_pl, spis_znak, drd, priz_dd, priz_vaz, ofic_nazev, priz_val_esu, k_xml, cs_nazev, ktg_isdoc, priz_rpr, aktivita, dat_zmena, zmenu_prov, priz_aut_vyriz FROM vas.ginckat{(onlyFuc ? " WHERE ktg_typ in (select ktg_typ from vas.fucckat)" : string.Empty)}");

            return data;
        }

        private GWhereBuilder CreateWhere(GFilter<FilterGinckat>[] filters, out bool onlyFuc) {
            GWhereBuilder where = new GWhereBuilder();
            onlyFuc = false;
            foreach (var f in filters) {
                GWhere w = new GWhere(f);
                switch (f.FilterId) {
                    case FilterGinckat.PouzeFUC: {
                            if (!f.IsEmpty && f.OperatorValueList.Length == 1 && f.Value is GInt16 && (f.Value as GInt16).BaseValue == (Int16)1) {
                                onlyFuc = true;
                            }
                            w.Enabled = false;
                        } break;
                    default: {
                            w.Column = f.FilterId.ToString();
                            where.Add(w);
                        }
                        break;
                }
            }

            return where;
        }
    }
}
