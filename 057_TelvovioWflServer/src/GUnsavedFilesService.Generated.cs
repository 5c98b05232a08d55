namespace Telvovio.Wfl.Server
{
    using Telvovio.Wfl.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;

    /// <summary>
    /// Service GUnsavedFilesService (na tabulce vas.wflssou)
    /// Service for working with unsaved versions
    /// Umožňuje getovat a set-ovat záznamy v tabulce neuložených souborů
    /// </summary>
    public class GUnsavedFilesService : GAppLogicService<GUnsavedFileDto, GUnsavedFileFilterEnum>, IGUnsavedFilesService, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        public GServiceReadResponse<GUnsavedFileDto> Trans_Read(GServiceReadRequest<GUnsavedFileDto> rq)
        {
            if (rq.Data == null) throw new GInternalDataException(29500926, 29550391, "Trans_Read" );
            var data = rq.Data;

            this.Sql.DbSelect(data);
            data.TrimValues();

            return data;
        }
        
        /// <summary> UPSERT je operace, která na základě předaných dat insertuje nový záznam, pokud požadovaný záznam neexistuje, nebo updatne již vložený objekt.
        ///</summary>
        public GServiceSaveResponse<GUnsavedFileDto> Trans_Upsert(GServiceSaveRequest<GUnsavedFileDto> rq)
        {
             if (rq == null || rq.Data == null) throw new GArgumentOutOfRangeException(29500085, 23100162 );

            if (rq.Data.ixs_ulo.IsNull) throw new GArgumentNullException(29500927, "ixs_ulo");
            if (rq.Data.soubor_hash512.IsNull) throw new GArgumentNullException(29500928, "soubor_hash512");

            var oldDto = Read(rq, newTransaction: false);
            var newDto = oldDto == null;

            var builder = new GInsertUpdateBuilder();

            builder.AddKey("ixs_ulo", rq.Data.ixs_ulo);
            builder.AddKey("soubor_hash512", rq.Data.soubor_hash512);
            builder.Add("popis", rq.Data.popis);
            builder.Add("priz_elp", rq.Data.priz_elp);
            builder.Add("pronom_id", rq.Data.pronom_id);
            builder.Add("pronom_id_plugin", rq.Data.pronom_id_plugin);
            builder.Add("soubor", rq.Data.soubor);
            builder.Add("soubor_pri", rq.Data.soubor_pri);
            builder.Add("velikost", rq.Data.velikost);
            builder.Add("dat_zmena", new GDateTimeCurrent());
            builder.Add("zmenu_prov", new GServerContext().GetSessionInfo().IxsZmp);

            if (newDto)
            {
                builder.RunInsert(this.Database, "vas.wflssou");
            }
            else
            {
                builder.RunUpdate(this.Database, "vas.wflssou");
            }

            return new GServiceReadResponse<GUnsavedFileDto>(rq.Data);
        }
        
        public GServiceListResponse<GUnsavedFileDto> Trans_List(GServiceListRequest<GUnsavedFileFilterEnum> rq)
        {
            
            ///convert filters
            var filters = new System.Collections.Generic.List<GFilter<GUnsavedFileFilterEnum>>();
            foreach (var f in rq.Filters)
            {
                if (f == null) continue;
                filters.Add(f);
            }
            
                
            var select = new GSelectBuilder();

            // add columns from dto
            var columnNames = new System.Collections.Generic.List<string>();
            foreach (var colDef in Telvovio.General.GDtoAccessor.Get<GWflssouDto>())
            {
                if (columnNames.Contains(colDef.Name)) continue;
                select.Add("wflssou." + colDef.Name, colDef.Name, new string[] { "seznam", "" });
            }
            
            select.AddSubselect("aktivita_txt", "vas.gincakt gincakt", "gincakt.aktivita = wflssou.aktivita", "aktivita_txt", new string[] { "seznam" });
            
            select.From("vas.wflssou wflssou");

            var where = VytvorWhere("wflssou", filters.ToArray());

            select.Where(where);
            return select.ExecuteRequest<GUnsavedFileDto>(this, rq);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        GServiceReadResponse<GUnsavedFileDto> IGUnsavedFilesService.Read(GServiceReadRequest<GUnsavedFileDto> rq)
        {
            return Read(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GServiceReadResponse<GUnsavedFileDto> Read(GServiceReadRequest<GUnsavedFileDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) base.ReinitServerContext();
                return Trans_Read(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        GServiceSaveResponse<GUnsavedFileDto> IGUnsavedFilesService.Upsert(GServiceSaveRequest<GUnsavedFileDto> rq)
        {
            return Upsert(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GServiceSaveResponse<GUnsavedFileDto> Upsert(GServiceSaveRequest<GUnsavedFileDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) base.ReinitServerContext();
                return Trans_Upsert(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        GServiceListResponse<GUnsavedFileDto> IGUnsavedFilesService.List(GServiceListRequest<GUnsavedFileFilterEnum> rq)
        {
            return List(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GServiceListResponse<GUnsavedFileDto> List(GServiceListRequest<GUnsavedFileFilterEnum> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) base.ReinitServerContext();
                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (System.Exception ex)
            {
                throw base.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction) this.CondDbDisconnect();
            }
        }
    }
}
