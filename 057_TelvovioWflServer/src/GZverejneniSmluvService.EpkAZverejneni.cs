using Telvovio.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
//using Telvovio.General.ApplicationServices; // namespace declared by no part
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Implementace rozhraní služby pro zobrazení detailu zveřejnění smlouvy.
	/// </summary>
	public partial class GZverejneniSmluvService : GAppLogicService<GZverejneniSmluvSeznamDto, FilterSeznamZs>, IGZverejneniSmluvIsl
	{
		#region Write

		/// <summary>
		/// Transakční operace pro zahájení procesu pro vložení smlouvy do EPK.
		/// </summary>
		/// <param name="ixp_zve">Klíč služby zveřejnění smluv.</param>
		/// <param name="stopOnQuestions">Příznak ukončení operace a vrácení zprávy pro interakci.</param>
		/// <returns>Zpráva pro uživatele.</returns>
		public GString Trans_Commit_VlozitDoEPK(GString ixp_zve, GBoolean stopOnQuestions)
		{
			// Kontrola licence.
			this.CheckLicense();

			// Kontrola povinných vstupních parametrů.
			if (ixp_zve.IsNullOrEmptyOrWhiteSpaceValue())
			{
				throw new GArgumentNullException(33605040, "ixp_zve");
			}

			// Detail zveřejněné smlouvy s načtenou přílohou.
			GZverejneniSmluvSeznamDto smlouva = this.NactiDetailZverejneni(ixp_zve, "el_prilohy", "CurrentZZ", "SchvalProces", "Permissions");

			// Kontrola oprávnění ke spuštění operace.
			if (!smlouva.Permissions.Actions.LzeVlozitEpk.Value.GetValueOrDefault())
			{
				throw new GOperationAccessDeniedException(33605041, 33600022);
			}

			// Kontrola zakázaných příloh.
			GZverejneniSmluv smlouvaSrv = this.CreateServer<GZverejneniSmluv>();
			GString msg = null;
			// A failed check only returns early when stopOnQuestions is set and a message exists.
			// With stopOnQuestions false, the operation carries on despite forbidden attachments.
			if (!this.KontrolaPovolenePrilohy(smlouva, stopOnQuestions, out msg) && stopOnQuestions)
			{
				if (!msg.IsNullOrEmptyOrWhiteSpaceValue())
				{
					return msg;
				} 
			}

			// Kontrola, zda se jedná o aktuální objekt a zda se následně nezměnil ve VLA.
			var sqlSmlouva = new Interface.ZverejneniSmluvSeznamDataSet();
			// The DTO is copied into a detached DataSet row only because KontrolaAktualElObraz and
			// KontrolaZmenVLAPoElObrazu take a typed row. The row is never added to a table.
			Interface.ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow rowSmlouva = sqlSmlouva.ZverejneniSmluvSeznam.NewZverejneniSmluvSeznamRow();
			GDtoConverter.CopyToRow(smlouva, rowSmlouva);
		
			// Both the staleness check and the change check here are questions for the user. When
			// stopOnQuestions is false they are ignored and insertion into EPK proceeds.
			if (!smlouvaSrv.KontrolaAktualElObraz(rowSmlouva) && stopOnQuestions)
			{
				return GResources.GetResourceText(33600052);
			}
			if (smlouvaSrv.KontrolaZmenVLAPoElObrazu(rowSmlouva) && stopOnQuestions)
			{
				return GResources.GetResourceText(33600053);
			}				

			// Vložení smlouvy do EPK.
			this.CreateServer<GApprovalProcessService>().InsertIntoEpk(smlouva.ixp_zve, smlouva.ixs_spd);

			// Změna stavu žádosti.
			smlouvaSrv.UpravStavZadosti(smlouva.ixp_orig, smlouva.ixp_zve, (GInt16)10, false);
			
			// Operace úspěšně dokončena.
			return null;
	    }

		/// <summary>
		/// Transakční operace pro odebrání smlouvy z procesu EPK.
		/// </summary>
		/// <param name="ixp_zve">Klíč služby zveřejnění smluv.</param>
		public void Trans_Commit_StahnoutZEPK(GString ixp_zve)
		{
			// Kontrola licence.
			this.CheckLicense();

			// Kontrola vstupních parametrů.
			if (ixp_zve.IsNullOrEmptyOrWhiteSpaceValue())
			{
				throw new GArgumentNullException(33605044, "ixp_zve");
			}  

			// Detail zveřejněné smlouvy s načtenou přílohou.
			GZverejneniSmluvSeznamDto smlouva = this.NactiDetailZverejneni(ixp_zve, "el_prilohy", "CurrentZZ", "SchvalProces", "Permissions");

			// Kontrola oprávnění ke spuštění operace.
			if (!smlouva.Permissions.Actions.LzeStornovatEpk.Value.GetValueOrDefault())
			{
				throw new GOperationAccessDeniedException(33605045, 33600025);
			}

			// Operace v EPK.
			this.CreateServer<GApprovalProcessService>().ProcessRemove(smlouva.ixp_zve, smlouva.ixs_spd);

			// Uložení stavu žádosti.
			GZverejneniSmluv smlouvaSrv = this.CreateServer<GZverejneniSmluv>();
			// After removal from EPK, the request state goes back to 5. That is one of the states
			// the publication flow treats as not yet sent.
			smlouvaSrv.UpravStavZadosti(smlouva.ixp_orig, smlouva.ixp_zve, (GInt16)5, false);
		}

		/// <summary>
		/// Transakční operace pro inicializaci procesu zveřejnění smlouvy.
		/// </summary>
		/// <param name="ixp_zve">Klíč služby zveřejnění smluv.</param>
		/// <param name="stopOnQuestions">Příznak ukončení operace a vrácení zprávy pro interakci.</param>
		/// <returns>Zpráva pro uživatele.</returns>
		public GString Trans_Commit_Zverejnit(GString ixp_zve, GBoolean stopOnQuestions)
		{
			// Kontrola licence.
			this.CheckLicense();

			// Kontrola povinných vstupních parametrů.
			if (ixp_zve.IsNullOrEmptyOrWhiteSpaceValue())
			{
				throw new GArgumentNullException(33605046, "ixp_zve");
			}

			// Detail zveřejněné smlouvy s načtenou příloha a schvalovacím procesem.
			GZverejneniSmluvSeznamDto smlouva = this.NactiDetailZverejneni(ixp_zve, "el_prilohy", "CurrentZZ", "SchvalProces", "Permissions");

			// Kontrola oprávnění ke spuštění operace.
			if (!smlouva.Permissions.Actions.LzeZverejnit.Value.GetValueOrDefault())
			{
				throw new GOperationAccessDeniedException(33605047, 33600026);
			}

			GZverejneniSmluv smlouvaSrv = this.CreateServer<GZverejneniSmluv>();
			GString sqlZmeny = null;
			// Default state passed to Zverejnit when neither override below applies; a later
			// branch can replace it with 40 or 70, and the easy path resets it to 30.
			GInt16 stav_zad = GInt16.Parse((int)30);

			// Příprava nastavení stavu žádosti - v závislosti na operaci.
			if (smlouva.CurrentZZ.ktg_zve == GInt16.Parse((int)30) || smlouva.CurrentZZ.ktg_zve == GInt16.Parse((int)10))
			{
				stav_zad = GInt16.Parse((int)40);
			}
			// This check runs after the ktg_zve check, so operace 30 or 40 wins over it: with
			// ktg_zve 10 and operace 30 the state ends up 70, not 40.
			if (smlouva.operace == GInt16.Parse((int)30) || smlouva.operace == GInt16.Parse((int)40))
			{
				stav_zad = GInt16.Parse((int)70);
			}

			GString xml_klic = "isds_zve";

			GString zprava;

			// Pro easy zveřejnění se smlouvy vytvoří pouze klasický záznam.
			if (smlouva.ktg_zve == 0)
			{
				// Nastavení parametru pro stornování protistranou v případě easy zveřejnění.
				switch (smlouva.operace.Value)
				{
					// An operation code outside these cases leaves xml_klic at "isds_zve". That
					// value is also passed on to Zverejnit after the "|" separator.
					case 0:
						xml_klic = "zverejneni.xml";
						break;
					case 10:
						xml_klic = "pridani_prilohy.xml";
						break;
					case 20:
						xml_klic = "odebrani_prilohy.xml";
						break;
					case 30:
						xml_klic = "znepristupneni.xml";
						break;
					case 50:
						xml_klic = "modifikace.xml";
						break;
				}

				string message;

				// The attachment check and image generation happen only when gin_zve_easy is 1;
				// otherwise the flow goes straight to building the publication output.
				if (this.gin_zve_easy == 1)
				{
					GString msg = null;

					// Kontrola zakázaných příloh.
					if (!KontrolaPovolenePrilohy(smlouva, stopOnQuestions, out msg) && stopOnQuestions)
					{
						if (!msg.IsNullOrEmptyOrWhiteSpaceValue())
						{
							return msg;
						}
					}

					if (smlouva.CurrentZZ != null && !smlouva.CurrentZZ.ixs_alv_ob_met.IsNullOrEmptyOrWhiteSpaceValue())
					{
						// Generování se souborem. 
						if (smlouva.operace.Value == 50)
						{
							// The original document's detail is read without a permission check.
							// Its electronic fields decide whether the image is generated with "0"
							// or "1".
							DetailWflDokumentuDataSet.DetailWflDokumentuRow detailOrig = this.CreateServer<GDetWflspid>().NactiDetailWflDokumentuBezKontrolyOpravneni(smlouva.ixp_orig, false);

							// Dokument elektronický.
							if (detailOrig.ele_ixb.IsNullOrEmptyOrWhiteSpaceValue() || detailOrig.ele_ixs_ulo.IsNullOrEmptyOrWhiteSpaceValue())
							{
								smlouvaSrv.Generuj_Obraz(smlouva.ixp_zve, smlouva.ixp_orig, smlouva.ixs_zve, "0");
							}
							else
							{
								smlouvaSrv.Generuj_Obraz(smlouva.ixp_zve, smlouva.ixp_orig, smlouva.ixs_zve, "1");
							}
						}

						else
						{
							smlouvaSrv.Generuj_Obraz(smlouva.ixp_zve, smlouva.ixp_orig, smlouva.ixs_zve, "0");
						}

						// The detail is read again after Generuj_Obraz, so the attachment it has
						// just created is visible to the checks and steps that follow.
						smlouva = this.DetailDokumentuZs(new GServiceReadRequest<GZverejneniSmluvDetailReqDto>()
						{
							Data = new GZverejneniSmluvDetailReqDto()
							{
								ixp_zve = ixp_zve
							},
							Fragments = new[] { "el_prilohy", "CurrentZZ", "SchvalProces", "Permissions" },
						}, false).Data;   // Pro načtení nově vytvořené přílohy.
					}
					else
					{
						// On the easy path, a missing ixs_alv_ob_met on the current record stops
						// the operation before any state change is made.
						throw new GDataInvalidException(33605048, 33600027);
					}

					// Only states 0 and 5 are moved to -20 here; any other state is left unchanged
					// before the detail is reloaded.
					if (smlouva.stav_zadosti.Value == 0 || smlouva.stav_zadosti == 5 )
					{
						// Nastavení stavu žádosti na PZV.
						smlouvaSrv.UpravStavZadosti(smlouva.ixp_orig, smlouva.ixp_zve, -20, false);
					}

					// Detail zveřejněné smlouvy s načtenou přílohou.
					smlouva = this.NactiDetailZverejneni(ixp_zve, "el_prilohy", "CurrentZZ", "SchvalProces", "Permissions");
				}

				// Příprava nastavení stavu žádosti - správný stav, který se bude nastavovat při easy zveřejnění (pouze záznam smlouvy nebo smlouvy s PZV)
				stav_zad = 30;

				// Zveřejnění se jmenem záznamu a výstupním XML.
				if (smlouva.CurrentZZ != null && !smlouva.CurrentZZ.ixs_alv_zve.IsNullOrEmptyOrWhiteSpaceValue())
				{
					// Zveřejnění provede serverová operace služby.
					smlouvaSrv.SestavaPriZverejneni(smlouva.ixp_zve, smlouva.ixp_orig, smlouva.ixs_zve, xml_klic.ToString(), smlouva.ixs_zpv, smlouva.operace, out sqlZmeny, out message);
					if (!message.IsNullOrEmpty())
					{
						// A non-empty message from the output build aborts the publication as a
						// non-fatal error, so Zverejnit is not called.
						throw new GNonFatalException(message);
					}
				}
				else
				{
					// Záznam IS DS Zveřejnění veřejné datové zprávy nebyl vytvořen.
					throw new GDataInvalidException(33605049, 33600028);
				}
			}

			// Both paths meet here. For the easy path sqlZmeny comes from SestavaPriZverejneni;
			// otherwise it is still null and only "|" plus the key "isds_zve" is passed.
			zprava = smlouvaSrv.Zverejnit(smlouva.ixp_orig, smlouva.ixp_zve, stav_zad, sqlZmeny + "|" + xml_klic);
			// The returned text is treated as an error when its first five characters,
			// upper-cased, read "CHYBA". The length check stops Substring from throwing on shorter
			// replies.
			if (zprava.Value.Length>=5 && zprava.Value.Substring(0, 5).ToUpper().Trim()=="CHYBA")
			{
				throw new GNonFatalException(33605050, 33600029, zprava.Trim());
			}

			// Operace úspěšně dokončena
			return null;
        }

		/// <summary>
		/// Transakční operace pro stornování zveřejnění smlouvy.
		/// </summary>
		/// <param name="ixp_zve">Klíč služby zveřejnění smluv.</param>
		/// <param name="duvod">Důvod stornování.</param>
		/// <param name="dat_zmena">Datum stornování.</param>
		public void Trans_Commit_Stornovat(GString ixp_zve, GString duvod, GDateTime dat_zmena)
		{
			// Kontrola licence.
			this.CheckLicense();

			// Kontrola vstupních parametrů.
			if (ixp_zve.IsNullOrEmptyOrWhiteSpaceValue())
			{
				throw new GArgumentNullException(33605051, "ixp_zve");
			}
			if (dat_zmena.IsNullOrEmptyOrWhiteSpaceValue())
			{
				throw new GArgumentNullException(33605052, "dat_zmena");
			}

			// Detail zveřejněné smlouvy s načtenou přílohou.
			GZverejneniSmluvSeznamDto smlouva = this.NactiDetailZverejneni(ixp_zve, "el_prilohy", "CurrentZZ", "SchvalProces", "Permissions");

			// Kontrola oprávnění ke spuštění operace.
			if (!smlouva.Permissions.Actions.LzeStornovat.Value.GetValueOrDefault())
			{
				throw new GOperationAccessDeniedException(33605053, 33600030);
			}

			GZverejneniSmluv smlouvaSrv = this.CreateServer<GZverejneniSmluv>();

			// Odebrání/přidání/modifikace/znepřístupnění smlouvy stornována protistranou.
			if (smlouva.ixs_zpv == "0000AWE0004O" || smlouva.ixs_zpv == "0000AWE0005J")
			{
				if (smlouva.stav_zadosti == 40)
				{
					smlouvaSrv.UpravStavZadosti(smlouva.ixp_orig, smlouva.ixp_zve, -60, false);
					return;
				}
			}

			// Kontrola povinných parametrů.
			if (duvod.IsNullOrEmptyOrWhiteSpaceValue())
			{
				// The reason is required only after the counterparty shortcut above, so that
				// shortcut works without one.
				throw new GArgumentNullException(33605054, "duvod");
			}

			// Provedení stornování.
			CreateServer<GDetWflspid>().StornovaniDokumentu(smlouva.ixp_zve, duvod, dat_zmena);

			GWflspidService serviceWflspid = this.CreateServer<GWflspidService>();

			// Kontrola stavu dokumentu. Pokud je stornován nastaví stav žádosti na stornováno.
			var dokument = serviceWflspid.ReadBezKontrolyOpravneni(new GServiceReadRequest<GDokumentWflReadRequestDto>()
			{
				Data = new GDokumentWflReadRequestDto()
				{
					Ixp = smlouva.ixp_zve
				}
			}, false)?.Data;

			// The state moves to 60 only when the re-read document is actually marked cancelled. A
			// missing document or any other state leaves the request state unchanged.
			if (dokument?.stav_pis == GWflcstpEnum.Stornovan)
			{
				smlouvaSrv.UpravStavZadosti(smlouva.ixp_orig, smlouva.ixp_zve, 60, false);
			}
		}

		/// <summary>
		/// Transakční operace pro uložení elektronických příloh k publikaci.
		/// </summary>
		/// <param name="rq">Žádost o uložení elektronických příloh k publikaci.</param>
		public void Trans_Commit_UlozElPrilohy(GServiceSaveRequest<GZverejneniSmluvElPrilohyUpdateReqDto> rq)
		{
			// Kontrola licence.
			this.CheckLicense();

			// Validace vstupních dat.
			if (rq.Data == null)
			{
				throw new GArgumentNullException(33605018, "Data");
			}
			GZverejneniSmluvElPrilohyUpdateReqDto request = rq.Data;
			GDtoValidator.Validate(request);

			// Detail zveřejněné smlouvy s načtenou přílohou.
			GZverejneniSmluvSeznamDto smlouva = this.NactiDetailZverejneni(request.ixp_zve, "el_prilohy", "CurrentZZ", "SchvalProces", "Permissions");

			// Seznam příloh k publikaci.
			List<GSeznamZverejnenychElSouboruDto> elPrilohy = new List<GSeznamZverejnenychElSouboruDto>();

			// Přidání příloh do zveřejněného EZ.
			if (smlouva.operace == GInt16.Parse((int)20))
			{
				// With operation 20, the keys are checked against the already published
				// attachments rather than the originals. Each must exist, be enabled and have an
				// active record.
				foreach (GString ixb in request.ixbs)
				{
					int index = smlouva.elPrilohyZverejnene.FindIndex(x => x.ixb == ixb);
					if (index == -1)
					{
						// A key that is not found rejects the whole request, so no attachment is
						// saved unless all of them are valid.
						throw new GArgumentException(33605019, 33600011, ixb);
					}
					if (!smlouva.elPrilohyZverejnene[index].enabled || !smlouva.ExistsAktivniZZ)
					{
						throw new GArgumentException(33605020, 33600012, ixb);
					}
					elPrilohy.Add(smlouva.elPrilohyZverejnene[index]);
				}

				var sqlSmlouva = new Interface.ZverejneniSmluvSeznamDataSet();
				Interface.ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow rowSmlouva = sqlSmlouva.ZverejneniSmluvSeznam.NewZverejneniSmluvSeznamRow();
				GDtoConverter.CopyToRow(smlouva, rowSmlouva);

				var sqlPrilohy = new Interface.SeznamZverejnenychElSouboruDataSet();
				Interface.SeznamZverejnenychElSouboruDataSet.SeznamDataTable tablePrilohy = sqlPrilohy.Seznam;
				foreach (GSeznamZverejnenychElSouboruDto prilohaDto in elPrilohy)
				{
					Interface.SeznamZverejnenychElSouboruDataSet.SeznamRow rowPriloha = tablePrilohy.AddSeznamRow();
					GDtoConverter.CopyToRow(prilohaDto, rowPriloha);
				}
				
				// The rows are passed as a plain sequence so the server operation can fill the
				// same SQL parameter more than once, once for each attachment.
				IEnumerable<DataRow> dsPriloha = tablePrilohy.Rows.Cast<DataRow>();   //!< Pro vyplnění sql param stejnou položkou více-krát									
				this.CreateServer<GZverejneniSmluv>().UlozElPrilohy(dsPriloha, rowSmlouva, smlouva.operace);

				// Returns early so the branch for original attachments below does not run for
				// operation 20.
				return;
			}
			# region -> Zveřejnění příloh k publikaci
			// Here the keys are checked against the document's original attachments. An empty ixbs
			// list passes through and calls UlozElPrilohy with no rows.
			List<GSeznamElPrilohDto> orig_elPrilohy = new List<GSeznamElPrilohDto>();
			foreach (GString ixb in request.ixbs)
			{
				int index = smlouva.elPrilohyOrig.FindIndex(x => x.ixb == ixb);
				if (index == -1)
				{
					throw new GArgumentException(33605056, 33600011, ixb);
				}
				if (!smlouva.elPrilohyOrig[index].enabled || !smlouva.ExistsAktivniZZ)
				{
					throw new GArgumentException(33605057, 33600012, ixb);
				}
				orig_elPrilohy.Add(smlouva.elPrilohyOrig[index]);
			}

			var sqlSmlouvaOrig = new Interface.ZverejneniSmluvSeznamDataSet();
			Interface.ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow rowSmlouvaOrig = sqlSmlouvaOrig.ZverejneniSmluvSeznam.NewZverejneniSmluvSeznamRow();
			GDtoConverter.CopyToRow(smlouva, rowSmlouvaOrig);

			var sqlPrilohyOrig = new Interface.SeznamElPrilohDataSet();
			Interface.SeznamElPrilohDataSet.SeznamDataTable tablePrilohyOrig = sqlPrilohyOrig.Seznam;
			foreach (GSeznamElPrilohDto prilohaDto in orig_elPrilohy)
			{
				Interface.SeznamElPrilohDataSet.SeznamRow rowPriloha = tablePrilohyOrig.AddSeznamRow();
				GDtoConverter.CopyToRow(prilohaDto, rowPriloha);
			}
			IEnumerable<DataRow> dsPriloha_Orig = tablePrilohyOrig.Rows.Cast<DataRow>();   //!< Pro vyplnění sql param stejnou položkou více-krát	

			this.CreateServer<GZverejneniSmluv>().UlozElPrilohy(dsPriloha_Orig, rowSmlouvaOrig, smlouva.operace);
	
			#endregion
		}

		/// <summary>
		/// Transakční operace pro odebrání elektronických příloh.
		/// </summary>
		/// <param name="rq">Žádost o odebrání elektronických příloví z publikace.</param>
		public void Trans_Commit_SmazatElPrilohy(GServiceSaveRequest<GZverejneniSmluvElPrilohyUpdateReqDto> rq)
		{
			// Kontrola licence.
			this.CheckLicense();

			// Validace vstupních dat.
			if (rq.Data == null)
			{
				throw new GArgumentNullException(33605021, "Data");
			}
			GZverejneniSmluvElPrilohyUpdateReqDto request = rq.Data;
			GDtoValidator.Validate(request);

			// Unlike saving, removal requires at least one attachment key.
			if (request.ixbs.Count < 1)
			{
				throw new GArgumentException(33605022, "ixbs");
			}

			// Detail zveřejněné smlouvy s načtenou přílohou.
			GZverejneniSmluvSeznamDto smlouva = this.NactiDetailZverejneni(request.ixp_zve, "el_prilohy", "CurrentZZ", "SchvalProces", "Permissions");

			// Seznam příloh k publikaci.
			List<GSeznamPrilohPisemnostiDto> elPrilohy = new List<GSeznamPrilohPisemnostiDto>();

			foreach (GString ixb in request.ixbs)
			{
				// Only attachments already selected for publication can be removed; each must be
				// enabled and have an active record, or the whole request fails.
				int index = smlouva.elPrilohyVybrane.FindIndex(x => x.ixb == ixb);
				if (index == -1)
				{
					throw new GArgumentException(33605023, 33600013, ixb);
				}
				if (!smlouva.elPrilohyVybrane[index].enabled || !smlouva.ExistsAktivniZZ)
				{
					throw new GArgumentException(33605024, 33600014, ixb);
				}
				elPrilohy.Add(smlouva.elPrilohyVybrane[index]);
			}

			var sqlSmlouva = new Interface.ZverejneniSmluvSeznamDataSet();
			Interface.ZverejneniSmluvSeznamDataSet.ZverejneniSmluvSeznamRow rowSmlouva = sqlSmlouva.ZverejneniSmluvSeznam.NewZverejneniSmluvSeznamRow();
			GDtoConverter.CopyToRow(smlouva, rowSmlouva);

			var sqlPrilohy = new Interface.SeznamPrilohPisemnostiDataSet();
			Interface.SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable tablePrilohy = sqlPrilohy.SeznamPrilohPisemnosti;
			foreach (GSeznamPrilohPisemnostiDto prilohaDto in elPrilohy)
			{
				Interface.SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow rowPriloha = tablePrilohy.AddSeznamPrilohPisemnostiRow();
				GDtoConverter.CopyToRow(prilohaDto, rowPriloha);
			}

			IEnumerable<DataRow> dsPriloha = tablePrilohy.Rows.Cast<DataRow>();   //!< Pro vyplnění sql param stejnou položkou více-krát									
			this.CreateServer<GZverejneniSmluv>().SmazatElPrilohy(dsPriloha, rowSmlouva);
		}

		/// <summary>
		/// Transakční operace pro plánování publikace smlouvy.
		/// </summary>
		/// <param name="rq">Žádost o plánování zveřejnění.</param>
		public void Trans_Commit_UlozZverejneniSmluvPlan(GServiceSaveRequest<GZverejneniSmluvPlanSaveReqDto> rq)
		{
			// Kontrola licence.
			this.CheckLicense();

			// Validace vstupních dat.
			if (rq.Data == null)
			{
				throw new GArgumentNullException(33605065, "Data");
			}
			GZverejneniSmluvPlanSaveReqDto request = rq.Data;
			GDtoValidator.Validate(request);

			// Načtení detailu plánu zveřejnění.
			GZverejneniSmluvPlanDto planDto = SeznamZverejneniSmluvPlan(new GServiceListRequest<FilterSeznamPlan>()
			{
				Filters = new[] { GFilterExtensions.FilterEqual( FilterSeznamPlan.ixp_orig, request.ixp_orig),
								 GFilterExtensions.FilterEqual( FilterSeznamPlan.ixs_zpv, request.ixs_zpv), },
				Fragments = new[] { "Permissions" },
			}, false).Data.ToList().FirstOrDefault();

			if (planDto == null)
			{
				throw new GNoDataFoundException(33605066, 33600057);
			}

			// Validuje, zda je možné provést operaci.
			if (!planDto.Permissions.LzePlanovat.Value.GetValueOrDefault())
			{
				throw new GOperationAccessDeniedException(33605067, 33600058);
			}
			
			// An empty plan is allowed. A given value must be 0, 10 or 20, because 30 is set only
			// when the counterparty has published.
			if (!request.plan_zve.IsNullOrEmptyOrWhiteSpaceValue() && !request.plan_zve.In(0, 10, 20))
			{
				throw new GValidationException(33605069, new GValidationResult(nameof(request.plan_zve), GResources.GetResourceText(33600060)));
			}

			// Plan 20 requires a reason for not publishing; the other plans do not.
			if (request.plan_zve == 20 && request.duvod_nezverejneni.IsNullOrEmptyOrWhiteSpaceValue())
			{
				throw new GValidationException(33605068, new GValidationResult(nameof(request.duvod_nezverejneni), GResources.GetResourceText(33600059)));
			}

			// Naplnění parametrů do pomocného DTO.
			planDto.plan_zve = request.plan_zve;
			planDto.termin_zve = request.termin_zve;
			planDto.duvod_nezverejneni = request.duvod_nezverejneni;
			// zmena 1 marks the row as changed for the save operation. The row is added to the
			// table after it has been filled from the DTO.
			planDto.zmena = 1;

			// Odeslání záznamu do PKCe.
			var sql = new Interface.ZverejneniSmluvPlanDataSet();
			Interface.ZverejneniSmluvPlanDataSet.SeznamDataTable table = sql.Seznam;
			Interface.ZverejneniSmluvPlanDataSet.SeznamRow row = (Interface.ZverejneniSmluvPlanDataSet.SeznamRow)table.NewSeznamRow();
			GDtoConverter.CopyToRow(planDto, row);
			table.AddSeznamRow(row);

			this.CreateServer<GZverejneniSmluv>().UlozZverejneniSmluvPlan(table);
		}

		/// <summary>
		/// Transakční operace pro uložení saveru, kterým byla publikace provedena.
		/// </summary>
		/// <param name="rq">Žádost o uložení saveru.</param>
		public void Trans_Commit_UlozZverejneniSmluvProtistranou(GServiceSaveRequest<GZverejneniSmluvZverejnenoProtistranouSaveReqDto> rq)
		{
			// Kontrola licence.
			this.CheckLicense();

			// Validace vstupních dat.
			if (rq.Data == null)
			{
				throw new GArgumentNullException(33605070, "Data");
			}
			GZverejneniSmluvZverejnenoProtistranouSaveReqDto request = rq.Data;
			GDtoValidator.Validate(request);

			// Načtení detailu plánu zveřejnění.
			GZverejneniSmluvPlanDto planDto = SeznamZverejneniSmluvPlan(new GServiceListRequest<FilterSeznamPlan>()
			{
				Filters = new[] { GFilterExtensions.FilterEqual( FilterSeznamPlan.ixp_orig, request.ixp_orig),
								 GFilterExtensions.FilterEqual( FilterSeznamPlan.ixs_zpv, request.ixs_zpv) },
				Fragments = new[] { "Permissions" },
			}, false).Data.ToList().FirstOrDefault();

			if (planDto == null)
			{
				throw new GNoDataFoundException(33605071, 33600061);
			}

			// Validuje, zda je možné provést operaci.
			if (!planDto.Permissions.LzeZverejnenoProtiStranou.Value.GetValueOrDefault())
			{
				throw new GOperationAccessDeniedException(33605072, 33600062);
			}

			// Naplnění parametrů do DTO pro uložení.
			planDto.plan_zve = 30;
			planDto.id_zve = request.id_zve;
			planDto.dat_zve = request.dat_zve;
			planDto.zmena = 1;

			// Odeslání záznamu do PKCe.
			var sql = new Interface.ZverejneniSmluvPlanDataSet();
			Interface.ZverejneniSmluvPlanDataSet.SeznamDataTable table = sql.Seznam;
			Interface.ZverejneniSmluvPlanDataSet.SeznamRow row = (Interface.ZverejneniSmluvPlanDataSet.SeznamRow)table.NewSeznamRow();
			GDtoConverter.CopyToRow(planDto, row);
			table.AddSeznamRow(row);
			this.CreateServer<GZverejneniSmluv>().UlozZverejneniProtistranou(table);
		}

		#endregion Write
	}
}
