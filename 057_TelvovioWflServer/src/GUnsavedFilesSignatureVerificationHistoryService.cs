using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using System;

namespace Telvovio.Wfl.Server
{
    public class GUnsavedFilesSignatureVerificationHistoryService : GAppLogicService<GUnsavedFilesSignatureVerificationHistoryDto, GUnsavedFilesSignatureVerificationHistoryFilter>, IGUnsavedFilesSignatureVerificationHistoryService, ELDENIAServerGenerator482
    {
        public GServiceReadResponse<GUnsavedFilesSignatureVerificationHistoryDto> Trans_Read(GServiceReadRequest<GUnsavedFilesSignatureVerificationHistoryDto> rq)
		{
		    if (rq.Data == null)
		        throw new GInternalDataException(29500933, 29550391, "Trans_Read");
		
		    GUnsavedFilesSignatureVerificationHistoryDto data = rq.Data;
		    Sql.DbSelect(data);
		    data.TrimValues();
		    
		    return data;
		}

		public GServiceSaveResponse<GUnsavedFilesSignatureVerificationHistoryDto> Trans_Upsert(GServiceSaveRequest<GUnsavedFilesSignatureVerificationHistoryDto> rq)
		{
		    if (rq == null || rq.Data == null)
		        throw new GArgumentOutOfRangeException(29500934);
		
		    if (rq.Data.por_cislo_hver.IsNull)
		        throw new GArgumentNullException(29500935, "por_cislo_hver");

		    bool insert = (Read(rq, false) == null);

            GInsertUpdateBuilder upsBuilder = new GInsertUpdateBuilder();
		    upsBuilder.Add("dat_crl", rq.Data.dat_crl);
		    upsBuilder.Add("dat_crl_in", rq.Data.dat_crl_in);
		    upsBuilder.Add("dat_ocsp", rq.Data.dat_ocsp);
		    upsBuilder.Add("dat_ocsp_in", rq.Data.dat_ocsp_in);
		    upsBuilder.Add("dat_over_k", rq.Data.dat_over_k);
		    upsBuilder.Add("dat_over_k_typ", rq.Data.dat_over_k_typ);
		    upsBuilder.Add("dat_podpisu", rq.Data.dat_podpisu);
		    upsBuilder.Add("hu_sajn", rq.Data.hu_sajn);
		    upsBuilder.Add("id_crl", rq.Data.id_crl);
		    upsBuilder.Add("id_crl_in", rq.Data.id_crl_in);
		    upsBuilder.Add("ixb_crl", rq.Data.ixb_crl);
		    upsBuilder.Add("ixb_prot", rq.Data.ixb_prot);
		    upsBuilder.Add("ixb_prot_uziv", rq.Data.ixb_prot_uziv);
		    upsBuilder.Add("ixs_cer", rq.Data.ixs_cer);
		    upsBuilder.Add("ixs_ulo", rq.Data.ixs_ulo);
		    upsBuilder.Add("over_plugin", rq.Data.over_plugin);
		    upsBuilder.Add("podp_standard", rq.Data.podp_standard);
		    upsBuilder.AddKey("por_cislo_hver", rq.Data.por_cislo_hver); //PK
		    upsBuilder.Add("por_cislo_hver_nad", rq.Data.por_cislo_hver_nad);
		    upsBuilder.Add("poznamka", rq.Data.poznamka);
		    upsBuilder.Add("poznamka2", rq.Data.poznamka2);
		    upsBuilder.Add("priz_crl_akt", rq.Data.priz_crl_akt);
		    upsBuilder.Add("priz_verif", rq.Data.priz_verif);
		    upsBuilder.Add("prot_id", rq.Data.prot_id);
		    upsBuilder.Add("soubor_orig_hash", rq.Data.soubor_orig_hash);
		    upsBuilder.Add("soubor_podp_hash", rq.Data.soubor_podp_hash);
		    upsBuilder.Add("stav_ltv", rq.Data.stav_ltv);
		    upsBuilder.Add("stav_verif", rq.Data.stav_verif);
		    upsBuilder.Add("typ_ltv", rq.Data.typ_ltv);
		    upsBuilder.Add("typ_sgn", rq.Data.typ_sgn);
		    upsBuilder.Add("zpus_over", rq.Data.zpus_over);
		    upsBuilder.Add("aktivita", rq.Data.aktivita);
            upsBuilder.Add("dat_zmena", new GDateTimeCurrent());
            upsBuilder.Add("zmenu_prov", new GServerContext().GetSessionInfo().IxsZmp);

		    if (insert)
		    {
                upsBuilder.RunInsert(Database, "vas.wflhsop");
            }
		    else
		    {
                upsBuilder.RunUpdate(Database, "vas.wflhsop");
            }

		    return new GServiceReadResponse<GUnsavedFilesSignatureVerificationHistoryDto>(rq.Data);
		}

		public GServiceListResponse<GUnsavedFilesSignatureVerificationHistoryDto> Trans_List(GServiceListRequest<GUnsavedFilesSignatureVerificationHistoryFilter> rq)
		{
		    var flts = new System.Collections.Generic.List<GFilter<GUnsavedFilesSignatureVerificationHistoryFilter>>();
            foreach (var flt in rq.Filters)
            {
                if (flt != null)
                    flts.Add(flt);
            }

            //Vytvoreni vlastniho selectu
            GSelectBuilder sb = new GSelectBuilder();
            
            System.Collections.Generic.List<string> usedAlias = new System.Collections.Generic.List<string>();
            foreach (var pol in GDtoAccessor.Get<GWflhsopDto>())
            {
                if (!usedAlias.Contains(pol.Name))
                    sb.Add("wflhsop." + pol.Name, pol.Name, new[] { "seznam", "" });
            }

            sb.AddSubselect("aktivita_txt", "vas.gincakt gincakt", "gincakt.aktivita = wflhsop.aktivita", "aktivita_txt", new[] { "seznam" });
            
            sb.From("vas.wflhsop wflhsop");

            GWhereBuilder whereBuilder = VytvorWhere("wflhsop", flts.ToArray());
            sb.Where(whereBuilder);
            
            return sb.ExecuteRequest<GUnsavedFilesSignatureVerificationHistoryDto>(this, rq);
		}


		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
		GServiceReadResponse<GUnsavedFilesSignatureVerificationHistoryDto> IGUnsavedFilesSignatureVerificationHistoryService.Read(GServiceReadRequest<GUnsavedFilesSignatureVerificationHistoryDto> rq)
		{
		    return Read(rq, true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
		public GServiceReadResponse<GUnsavedFilesSignatureVerificationHistoryDto> Read(GServiceReadRequest<GUnsavedFilesSignatureVerificationHistoryDto> rq, bool newTransaction = false)
		{
		    try
		    {
            if (newTransaction)
            ReinitServerContext();
		    return Trans_Read(rq);
		    }
		    catch (GException) { throw; }
		    catch (Exception e) { throw GetUnexpectedException(e); }
		    finally { if (newTransaction) { CondDbDisconnect();} }
		    
        }

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
		GServiceSaveResponse<GUnsavedFilesSignatureVerificationHistoryDto> IGUnsavedFilesSignatureVerificationHistoryService.Upsert(GServiceSaveRequest<GUnsavedFilesSignatureVerificationHistoryDto> rq)
		{
		    return Upsert(rq, true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
		public GServiceSaveResponse<GUnsavedFilesSignatureVerificationHistoryDto> Upsert(GServiceSaveRequest<GUnsavedFilesSignatureVerificationHistoryDto> rq, bool newTransaction = false)
		{
		    try
		    {
            if (newTransaction)
            ReinitServerContext();
		    return Trans_Upsert(rq);
		    }
		    catch (GException) { throw; }
		    catch (Exception e) { throw GetUnexpectedException(e); }
		    finally { if (newTransaction) { CondDbDisconnect();} }
		    
}

        [System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
		GServiceListResponse<GUnsavedFilesSignatureVerificationHistoryDto> IGUnsavedFilesSignatureVerificationHistoryService.List(GServiceListRequest<GUnsavedFilesSignatureVerificationHistoryFilter> rq)
		{
		    return List(rq, true);
		}

        [System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
		public GServiceListResponse<GUnsavedFilesSignatureVerificationHistoryDto> List(GServiceListRequest<GUnsavedFilesSignatureVerificationHistoryFilter> rq, bool newTransaction = false)
		{
		    try
		    {
            if (newTransaction)
            ReinitServerContext();
		    return Trans_List(rq);
		    }
		    catch (GException) { throw; }
		    catch (Exception e) { throw GetUnexpectedException(e); }
		    finally { if (newTransaction) { CondDbDisconnect();} }
		    
}
    }
    
}
