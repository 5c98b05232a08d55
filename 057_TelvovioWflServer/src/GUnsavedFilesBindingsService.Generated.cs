namespace Telvovio.Wfl.Server
{
    using Telvovio.Wfl.Interface;
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;

    /// <summary>
    /// Service GUnsavedFilesBindingsService (na tabulce vas.wflvsou)
    /// Service for working with binding between unsaved versions and the originals.
    /// Umožňuje getovat a set-ovat záznamy v tabulce vazeb soubor&lt;=&gt;wflvsou
    /// </summary>
    public class GUnsavedFilesBindingsService : GAppLogicService<GUnsavedFilesBindingDto, GUnsavedFilesBindingFilterEnum>, IGUnsavedFilesBindingsService, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        public GServiceReadResponse<GUnsavedFilesBindingDto> Trans_Read(GServiceReadRequest<GUnsavedFilesBindingDto> rq)
        {
            if (rq.Data == null) throw new GInternalDataException(29500929, 29550391, "Trans_Read" );
            var data = rq.Data;

            this.Sql.DbSelect(data);
            data.TrimValues();

            return data;
        }
        
        /// <summary> UPSERT je operace, která na základě předaných dat insertuje nový záznam, pokud požadovaný záznam neexistuje, nebo updatne již vložený objekt.
        ///</summary>
        public GServiceSaveResponse<GUnsavedFilesBindingDto> Trans_Upsert(GServiceSaveRequest<GUnsavedFilesBindingDto> rq)
        {
            if (rq == null || rq.Data == null) throw new GArgumentOutOfRangeException(29500936, 23100161 );

            if (rq.Data.ixs_ulo.IsNull) throw new GArgumentNullException(29500930, "ixs_ulo");
            if (rq.Data.soubor_hash512_1.IsNull) throw new GArgumentNullException(29500931, "soubor_hash512_1");
            if (rq.Data.soubor_hash512_2.IsNull) throw new GArgumentNullException(29500932, "soubor_hash512_2");

            var oldDto = Read(rq, newTransaction: false);
            var newDto = oldDto == null;

            var builder = new GInsertUpdateBuilder();

            builder.AddKey("ixs_ulo", rq.Data.ixs_ulo);
            builder.AddKey("soubor_hash512_1", rq.Data.soubor_hash512_1);
            builder.AddKey("soubor_hash512_2", rq.Data.soubor_hash512_2);
            builder.Add("typ_vazby_soub", rq.Data.typ_vazby_soub);
            builder.Add("aktivita", rq.Data.aktivita);
            builder.Add("dat_zmena", new GDateTimeCurrent());
            builder.Add("zmenu_prov", new GServerContext().GetSessionInfo().IxsZmp);

            if (newDto)
            {
                builder.RunInsert(this.Database, "vas.wflvsou");
            }
            else
            {
                builder.RunUpdate(this.Database, "vas.wflvsou");
            }

            return new GServiceReadResponse<GUnsavedFilesBindingDto>(rq.Data);
        }
        
        public GServiceListResponse<GUnsavedFilesBindingDto> Trans_List(GServiceListRequest<GUnsavedFilesBindingFilterEnum> rq)
        {
            
            ///convert filters
            var filters = new System.Collections.Generic.List<GFilter<GUnsavedFilesBindingFilterEnum>>();
            foreach (var f in rq.Filters)
            {
                if (f == null) continue;
                filters.Add(f);
            }
            
                
            var select = new GSelectBuilder();

            // add columns from dto
            var columnNames = new System.Collections.Generic.List<string>();
            foreach (var colDef in Telvovio.General.GDtoAccessor.Get<GWflvsouDto>())
            {
                if (columnNames.Contains(colDef.Name)) continue;
                select.Add("wflvsou." + colDef.Name, colDef.Name, new string[] { "seznam", "" });
            }
            
            select.AddSubselect("aktivita_txt", "vas.gincakt gincakt", "gincakt.aktivita = wflvsou.aktivita", "aktivita_txt", new string[] { "seznam" });
            
            select.From("vas.wflvsou wflvsou");

            var where = VytvorWhere("wflvsou", filters.ToArray());

            select.Where(where);
            return select.ExecuteRequest<GUnsavedFilesBindingDto>(this, rq);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        GServiceReadResponse<GUnsavedFilesBindingDto> IGUnsavedFilesBindingsService.Read(GServiceReadRequest<GUnsavedFilesBindingDto> rq)
        {
            return Read(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GServiceReadResponse<GUnsavedFilesBindingDto> Read(GServiceReadRequest<GUnsavedFilesBindingDto> rq, bool newTransaction = false)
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
        GServiceSaveResponse<GUnsavedFilesBindingDto> IGUnsavedFilesBindingsService.Upsert(GServiceSaveRequest<GUnsavedFilesBindingDto> rq)
        {
            return Upsert(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GServiceSaveResponse<GUnsavedFilesBindingDto> Upsert(GServiceSaveRequest<GUnsavedFilesBindingDto> rq, bool newTransaction = false)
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
        GServiceListResponse<GUnsavedFilesBindingDto> IGUnsavedFilesBindingsService.List(GServiceListRequest<GUnsavedFilesBindingFilterEnum> rq)
        {
            return List(rq, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GServiceListResponse<GUnsavedFilesBindingDto> List(GServiceListRequest<GUnsavedFilesBindingFilterEnum> rq, bool newTransaction = false)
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
