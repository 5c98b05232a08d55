/*
 * Sends one prepared outgoing message (DZ) for a shipment as an SKTalk message, and records the
 * outcome on the shipment, the DZ prescription and the sender mailbox history. EDeskVyprav reads
 * the shipment through GWfldprj and follows its link to a prescription read through GWfllmai.
 * Fields set on the prescription override the subject and reference numbers. The prescription
 * state decides what happens next: a send is already in progress, the message was already sent, or
 * a new send starts. A new send builds the message in one of two ways. In forwarding, a stored
 * original message is wrapped with a forward form. Otherwise a new container is built with
 * attachments and metadata. The message is then stored, sent, optionally saved to the outbox, and
 * the prescription is marked with state 10, or with state 20 when anything fails after the
 * prescription was loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Xml;

using Telvovio.General;
using Telvovio.Wfl.Interface;
using Telvovio.Ids2.Client;
using Telvovio.General.GeneratedBy;
using Telvovio.Esu.Interface;
using Telvovio.Esu.Server;
using Telvovio.Psr.Interface;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
// using Telvovio.Security.Service.UserInterface; (a namespace no part holds)
using Telvovio.Gin.Server;
using Telvovio.ControlsLogic.Server;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Ids2.Server;
using GGinsmbx = Telvovio.Gin.Server.GGinsmbx;
using GDsCommon = Telvovio.Gin.Server.GDsCommon;
using GGinszmp = Telvovio.Gin.Server.GGinszmp;
using UPVSRefG2GService = Telvovio.Psr.Interface.UPVSRefG2GService;
using UPVSRefEKSService = Telvovio.Psr.Interface.UPVSRefEKSService;
namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// DefaultAppLogic - struktura: DataSet
	/// </summary>
	public partial class GWflUPSR : GAppLogic, IGWflUPSR
	{
		#region Metody
		/// <summary>
		/// The result text in vysledek is one of these: "OK", an already-sending notice, a
		/// truncated eDesk check message, or a case code such as "1310", "1300" or "9200".
		/// testovaciScenare and kodChyby only reach DSNaplnMetaDatakonteiner, and DuvodPostoupeni
		/// is used only when forwarding. A null ixp or lic fails at Trim inside the try, and that
		/// failure ends as a GWflServerException.
		/// </summary>
		public EDeskVypravReturnDto EDeskVyprav(string ixp, string lic, int porCislo, GBoolean pouzitAdresuGinis, GString testovaciScenare = null, GString kodChyby = null, GString DuvodPostoupeni = null, GBoolean upravyProAutomat = null)
		{
			// Only a null reference gets the default true here, while upravyProAutomat below is
			// also defaulted when it holds a null value.
			if(pouzitAdresuGinis == null)
				pouzitAdresuGinis = true;
			if(upravyProAutomat == null || upravyProAutomat.IsNull)
				upravyProAutomat = false;

			EDeskVypravReturnDto returnDto = new EDeskVypravReturnDto();
			

			base.Log.Debug("EDeskVyprav - Start |  ixp:" + ixp + " |  lic:" + lic + " |  porCislo:" + porCislo);
			// The dataset is used only to write the sender mailbox history records around the
			// send.
			GWflDs l_odDataset = new GWflDs();
			// Stays "OK" unless the concurrent-send guard replaces it, and is returned on every
			// normal path.
			String l_sReturn = "OK";
			// Becomes true only once the prescription has been found. The outer catch writes
			// failure state 20 to the prescription only when this is set, so errors before that
			// point leave the prescription untouched.
			bool l_lIsPovDZzaznamen = false;
			GWfllmai l_oServerLmai = new GWfllmai();
			GString l_sDzId = "";
			// Filled by reference from the shipment link. Together with l_iPorCisloEmail it forms
			// the prescription key, which the logs show as lic_mail/por_cislo_mail.
			GString l_sMessageType = "    ";
			GInt32 l_iPorCisloEmail = 0;
			// Case code for the caller. When this is set before an exception, the outer catch
			// returns it as the result instead of rethrowing.
			String l_sPrupad = null;

			try
			{
				GWfldprj l_oServerWfldprj;

				//---------------------------------------------------Načtení informací z ŘSSR---------------------------------------//
				base.Log.Debug("načtení informací o dokumentu, zásilce-start");

				ixp = ixp.Trim();
				lic = lic.Trim();

				// The GWfldprj server serves three calls: the shipment detail read, the e-mail
				// link read, and the delivery write in the automat path.
				l_oServerWfldprj = base.CreateServer<GWfldprj>(null);

				//Načtení informací o odesílané zásilce
				//načtení detailních informací o vybrané zásilce
				GDetGinsesu l_oServerEsu;
				// These buffers are output slots for ReadWfldprjDetail's ref parameters. The
				// constructor's first argument gives each buffer's length (254, 50 or 12).
				GString l_sVec = new GString(254, true);
				GString l_sNaseCj = new GString(50, true);
				// ReadWfldprjDetail does not fill this one. It only gets a value from the
				// prescription's vase_cj below.
				GString l_sVaseCj = new GString(50, true);
				GString l_sJednaciCislo = new GString(50, true);
				GString l_sIxsEsu = new GString(12, true);
				GString l_sIxsPor = new GString(12, true);
				GInt16 l_iStavPredani = new GInt16();



				l_oServerEsu = new GDetGinsesu();

				//příprava pro načtení dat o předání
				//načtení detailu informací o předání
				base.Log.Debug("načítám zásilku: " + (ixp + lic + porCislo));
				// Reads the subject, our reference, the case number, the ESU key, the shipment's
				// Sxs key and the hand-over state for the shipment key ixp/lic/porCislo.
				l_oServerWfldprj.ReadWfldprjDetail(ixp, lic, new GInt32(porCislo), ref l_sVec, ref l_sNaseCj, ref l_sJednaciCislo, ref l_sIxsEsu, ref l_sIxsPor, ref l_iStavPredani);
				base.Log.Debug("načítena zásilka-vráceno ESU:" + (l_sIxsEsu == null || l_sIxsEsu.IsNullOrEmpty ? "" : l_sIxsEsu.ToString()));
				// A hand-over state of 90 stops the method before any prescription work, so the
				// failure ends in the wrapped-exception path.
				if(!l_iStavPredani.IsNull && l_iStavPredani.Value == 90)
				{
					base.Log.Debug("zásilka byla stornována, nelze provést vytvoření DZ"  );
					throw new Exception( "DS Vyprav - zásilka byla stornována, nelze provést vytvoření DZ." );
				}
				// The shipment key object is reused three times: for the e-mail link lookup, for
				// the shipment row in the automat path, and as metadata input.
				GSxs l_oVazSxs = new GSxs(ixp, lic, porCislo);
				//načtení informací o MailBoxu - tento popisuje konkrétní položku DZ
				base.Log.Debug("načítám vazbu předpis: " + (l_oVazSxs == null || l_oVazSxs.Sxs == null || l_oVazSxs.Sxs.IsNullOrEmpty ? "" : l_oVazSxs.Sxs.ToString()));
				l_oServerWfldprj.NactiVazbuZasilkyNaEMail(l_oVazSxs, ref l_sMessageType, ref l_iPorCisloEmail, false);
				
				base.Log.Debug("načítena vazba na předpis lic_mail/por_cislo_mail: " + (l_sMessageType == null || l_sMessageType.IsNullOrEmpty ? "" : l_sMessageType.ToString()) + "/" + (l_iPorCisloEmail == null || l_iPorCisloEmail.IsNull ? "" : l_iPorCisloEmail.ToString()));
				// If no link is found, case 1310 is set. Because l_lIsPovDZzaznamen is still
				// false, the caller gets "1310" back and nothing is written to the prescription.
				if(l_sMessageType.IsNullOrEmpty || l_iPorCisloEmail.IsNull)
				{
					l_sPrupad = "1310";
					base.Log.Debug("nenalezena vazba na předpis lic_mail/por_cislo_mail: " + (l_sMessageType == null || l_sMessageType.IsNullOrEmpty ? "" : l_sMessageType.ToString()) + "/" + (l_iPorCisloEmail == null || l_iPorCisloEmail.IsNull ? "" : l_iPorCisloEmail.ToString()));
					throw new Exception( "DS Vyprav - nenalezen předpis DZ" );
				}
				DetailOdeslaniEMailuDataSet.DetailOdeslaniEMailuRow l_rDetailOdeslaniEMailu;
				l_rDetailOdeslaniEMailu = l_oServerLmai.NactiDetailOdeslaniEMailu(l_sMessageType, l_iPorCisloEmail);
				base.Log.Debug("načten předpis lic_mail/por_cislo_mail: " + (l_sMessageType == null || l_sMessageType.IsNullOrEmpty ? "" : l_sMessageType.ToString()) + "/" + (l_iPorCisloEmail == null || l_iPorCisloEmail.IsNull ? "" : l_iPorCisloEmail.ToString()));
				//Kontrola, že předpis existuje
				if(l_rDetailOdeslaniEMailu == null)
				{
					l_sPrupad = "1310";
					base.Log.Debug("nenalezen předpis DZ lic_mail/por_cislo_mail: " + (l_sMessageType == null || l_sMessageType.IsNullOrEmpty ? "" : l_sMessageType.ToString()) + "/" + (l_iPorCisloEmail == null || l_iPorCisloEmail.IsNull ? "" : l_iPorCisloEmail.ToString()));
					throw new Exception( "DS Vyprav - nenalezen předpis DZ" );
				}

				// A subject made only of spaces counts as empty. For example, predmet "   " trims
				// to "" and the shipment subject is kept.
				if(l_rDetailOdeslaniEMailu.predmet != null && !l_rDetailOdeslaniEMailu.predmet.IsNullOrEmpty && l_rDetailOdeslaniEMailu.predmet.Trim() != "")
				//pokud je zadán předmět definovaný v předpisu, potom tento je nastaven do message envelope (toAnnotation)
				{
					base.Log.Debug("věc datové zprávy nastavena dle předpisu DZ " + l_rDetailOdeslaniEMailu.predmet);
					l_sVec = l_rDetailOdeslaniEMailu.predmet;
				}
				if(l_rDetailOdeslaniEMailu.nase_cj != null && !l_rDetailOdeslaniEMailu.nase_cj.IsNullOrEmpty && l_rDetailOdeslaniEMailu.nase_cj.Trim() != "")
				//pokud je zadáno naše čj definované v předpisu, potom tento je nastaven do message envelope (senderIdent)
				{
					base.Log.Debug("naše čj datové zprávy nastavena dle předpisu DZ " + l_rDetailOdeslaniEMailu.nase_cj);
					l_sNaseCj = l_rDetailOdeslaniEMailu.nase_cj;
				}
				if(l_rDetailOdeslaniEMailu.vase_cj != null && !l_rDetailOdeslaniEMailu.vase_cj.IsNullOrEmpty && l_rDetailOdeslaniEMailu.vase_cj.Trim() != "")
				//pokud je zadáno vaše čj definované v předpisu, potom tento je nastaven do message envelope (recipientIdent)
				{
					base.Log.Debug("naše čj datové zprávy nastavena dle předpisu DZ " + l_rDetailOdeslaniEMailu.vase_cj);
					l_sVaseCj = l_rDetailOdeslaniEMailu.vase_cj;
				}

				base.Log.Debug("Je postoupeni?-start [pri_el_obraz, typ_zpr, poznamka] - [" + (l_rDetailOdeslaniEMailu.pri_el_obraz == null || l_rDetailOdeslaniEMailu.pri_el_obraz.IsNull ? "" : l_rDetailOdeslaniEMailu.pri_el_obraz.ToString())+","+(l_rDetailOdeslaniEMailu.typ_zpr == null || l_rDetailOdeslaniEMailu.typ_zpr.IsNull ? "" : l_rDetailOdeslaniEMailu.typ_zpr.ToString())+","+ (l_rDetailOdeslaniEMailu.poznamka == null || l_rDetailOdeslaniEMailu.poznamka.IsNullOrEmpty ? "" : l_rDetailOdeslaniEMailu.poznamka.ToString())+"]");
				//pokud jde o postoupení, potom se doplňují do předmětu zprávy znaky označující tento druh zprávy
				bool l_lJePostoupeni = false;
				// Any one of three conditions marks forwarding: pri_el_obraz 555, typ_zpr 30, or a
				// note whose trimmed, upper-cased first 14 characters are "@(POSTOUPENI)@". A note
				// " @(postoupeni)@ text" matches, and a note shorter than 14 characters never
				// does.
				if(l_rDetailOdeslaniEMailu.pri_el_obraz == (GInt16)555 || l_rDetailOdeslaniEMailu.typ_zpr == (GInt16)30 || (!l_rDetailOdeslaniEMailu.poznamka.IsNullOrEmpty && l_rDetailOdeslaniEMailu.poznamka.Value.Trim().Length >= 14 && l_rDetailOdeslaniEMailu.poznamka.Value.Trim().ToUpper().Substring(0,14) == "@(POSTOUPENI)@"))
				{
					// For example, the subject "Žiadosť" becomes "@(POSTOUPENI)@Žiadosť". In the
					// forwarding path this prefixed value is only saved back to the prescription.
					l_sVec = "@(POSTOUPENI)@" + l_sVec.Trim();
					l_lJePostoupeni = true;
				}

				l_lIsPovDZzaznamen = true;

				// This guards against a concurrent send, using state 5, which is written below
				// when a send starts. With dat_zmena 10:00 and a server time of 10:40, 11:00 >
				// 10:40, so the notice is returned. At 11:05 the check fails and a new send
				// starts.
				if(l_rDetailOdeslaniEMailu.stav_om == 5 && l_rDetailOdeslaniEMailu.dat_zmena.AddHours(1) > this.GetServerDateTime())
				{
					string zmenu_prov_nazev="";
					if(!l_rDetailOdeslaniEMailu.zmenu_prov.IsNullOrEmpty)
					{
						GString zmenu_prov = l_rDetailOdeslaniEMailu.zmenu_prov;                            
						// The name of whoever last changed the prescription is read from the
						// zmenu_prov record and goes into the returned notice.
						zmenu_prov_nazev=(string)new GGinszmp().NactiDetailGinszmp(zmenu_prov).nazev_rf;
					}
					else
					{
						zmenu_prov_nazev="Neznámý";
					}
					
					// The notice ends the call normally. No exception is raised, so the
					// prescription keeps state 5.
					l_sReturn = "Zásilku již odesílá - " + zmenu_prov_nazev + " - začal v čase - " + l_rDetailOdeslaniEMailu.dat_zmena;

					returnDto.vysledek = l_sReturn;
					return returnDto;
				}

				// State 10 is written only after a successful send, so a repeated call for a sent
				// message just logs and returns "OK". A state 5 older than one hour also reaches
				// this branch and is sent again.
				if(l_rDetailOdeslaniEMailu.stav_om.Value != 10)
				{
					base.Log.Debug("UlozVysledekPredpisuEMailu (porCisloMail): " + (l_rDetailOdeslaniEMailu.por_cislo == null ? "" : l_rDetailOdeslaniEMailu.por_cislo.ToString()));
					//zapsání informace o začátku odesílání
					l_oServerLmai.UlozVysledekPredpisuEMailu(l_rDetailOdeslaniEMailu.lic, l_rDetailOdeslaniEMailu.por_cislo, (GInt16)5, false);
					base.Log.Debug("UlozVysledekPredpisuEMailu stop" )  ;
					base.Log.Debug("příprava vypravení");

					string l_sIdDz = string.Empty;
					// pokud je jedna osoba fikce pokud je prázdná
					bool jeFikce = l_rDetailOdeslaniEMailu.priz_zak_fikce == 1;

					UPVSRefG2GService.SKTalkMessage message = new UPVSRefG2GService.SKTalkMessage();
					MessageContainer messageContainer = new MessageContainer();
					List<@object> odchObj = new List<@object>();

					GDsCommon l_oDSCom = new GDsCommon();
					if(l_rDetailOdeslaniEMailu.id_ds_odes.IsNullOrEmpty)
					{
						base.Log.Debug("není definována odchozí schránky id_ds_odes nemělo by nastat id_ds_odes: IsNullOrEmpty"  );

						l_oDSCom.GetIsdsTypAut();
					}
					else
					{
						
						base.Log.Debug("načtení mailboxu id_ds_odes: " + (l_rDetailOdeslaniEMailu.id_ds_odes == null || l_rDetailOdeslaniEMailu.id_ds_odes.IsNullOrEmpty ? "" : l_rDetailOdeslaniEMailu.id_ds_odes.ToString()));
						new GGinsmbx().GetTypDbx(l_rDetailOdeslaniEMailu.id_ds_odes);
					}
					//načtení id_ds datové schránky ESU, na kterou se zpráva má odeslat
					base.Log.Debug("načtení esu id_ds dle ixs_esu: " + (l_sIxsEsu == null || l_sIxsEsu.IsNullOrEmpty ? "" : l_sIxsEsu.ToString()));
					// The recipient mailbox id is resolved from the shipment's ESU key. It becomes
					// the recipient in the envelope and the target of the eDesk check.
					GString l_sIdDs = l_oServerEsu.GetIdDs(l_sIxsEsu, true);
					
					base.Log.Debug("načteno id_ds: " + (l_sIdDs == null || l_sIdDs.IsNullOrEmpty ? "" : l_sIdDs.ToString()));
					//naplnění obálky datové zprávy
					base.Log.Debug("DSNaplnObalkuDatoveZpravy-start");

					#region SKZpravy
					string rocnik = "";
					string cislo = "";
					if(l_rDetailOdeslaniEMailu.zakon_rok != null)
						rocnik = l_rDetailOdeslaniEMailu.zakon_rok.ToString();
					if(l_rDetailOdeslaniEMailu.zakon_cislo != null)
						cislo = l_rDetailOdeslaniEMailu.zakon_cislo.ToString();

					// A new message id is made on every call, so a resend after a stale state 5
					// carries a different id.
					Guid messageId = Guid.NewGuid();

					Guid correlationId;
					// correlation_id must be present and parse as a Guid, otherwise a GException
					// is thrown. That reaches the outer catch, which writes state 20 to the
					// prescription.
					if(l_rDetailOdeslaniEMailu.correlation_id != null && !l_rDetailOdeslaniEMailu.correlation_id.IsNullOrEmpty && Guid.TryParse((string)l_rDetailOdeslaniEMailu.correlation_id, out correlationId))
					{
					}
					else
					{
						throw new GException(31958031, 31956024);
					}
					Guid referenceId;
					// reference_id follows the same rule as correlation_id, but with its own error
					// codes.
					if(l_rDetailOdeslaniEMailu.reference_id != null && !l_rDetailOdeslaniEMailu.reference_id.IsNullOrEmpty && Guid.TryParse((string)l_rDetailOdeslaniEMailu.reference_id, out referenceId))
					{
					}
					else
					{
						throw new GException(31958032, 31956025);
					}
					// business_id is optional and stays GString.Null when empty. It then reaches
					// both the envelope and the saved prescription as null.
					GString businessId = GString.Null;
					if(l_rDetailOdeslaniEMailu.business_id != null && !l_rDetailOdeslaniEMailu.business_id.IsNullOrEmpty)
					{
						businessId = l_rDetailOdeslaniEMailu.business_id;
					}

					GDetWflspid odchoziSpisovyZaznam = new GDetWflspid();

                    GString ixs_fsk = GString.Null;

                    // The form key is required: it selects the form below, and it is saved back to
                    // the prescription after sending.
                    if (l_rDetailOdeslaniEMailu.ixs_fsk != null && !l_rDetailOdeslaniEMailu.ixs_fsk.IsNullOrEmpty)
                    {
                        ixs_fsk = l_rDetailOdeslaniEMailu.ixs_fsk;
                    }
                    else
                    {
                        throw new GException(31958034, 31956027);
                    }
					

					//URDD: definice zpravy v SKTalk
					GString sktClass = GString.Null;
					// The class id must match exactly one class row. For example, zero rows or two
					// rows both raise the same GException, and the matched row's csk_class becomes
					// sktClass.
					if(l_rDetailOdeslaniEMailu.id_csk != null && !l_rDetailOdeslaniEMailu.id_csk.IsNull)
					{
						GWflccsk svrCsk = new GWflccsk();
						List<GFilter<FilterWflccsk>> filters = new List<GFilter<FilterWflccsk>>();
						GFilter<FilterWflccsk> filter1 = new GFilter<FilterWflccsk>(FilterWflccsk.id_csk, OperatorEnum.Equals, l_rDetailOdeslaniEMailu.id_csk);
						filters.Add(filter1);

						var data = svrCsk.GetData(filters.ToArray(), false);

						if(data == null || data.Count != 1)
						{
							throw new GException(31958035, 31956028);
						}

						sktClass = data[0].csk_class;
					}
					else
					{
						throw new GException(31958037, 31956028);
					}
					// A second GWflUPSR instance is created to read the form row for ixs_fsk. The
					// form's eform_id and version go into the envelope, and eform_id is also the
					// fallback message type.
					GWflUPSR upsr = new GWflUPSR();

					GetFormRowRequestDto ipr = new GetFormRowRequestDto();
					ipr.ixs_fsk = ixs_fsk;

					GWflsfskDto wofOdesForm = upsr.GetForm(ipr);

					GString messageTypeEform_id = wofOdesForm.eform_id;
					GString messageTypeEform_version = wofOdesForm.eformversion;


                    // The recipient mailbox is checked only for these three classes. Every listed
                    // result ends the send here, and the resource text, cut to 50
                    // characters, is returned. A message is sent only when the check gives some
                    // other result or no data.
                    if (sktClass == "EGOV_APPLICATION" ||
                        sktClass == "EGOV_DOCUMENT" ||
                        sktClass == "EGOV_NOTIFICATION")
                    {

                        GEsuPsr l_oServerEsuPsr = new GEsuPsr();
                        OverEDeskSchrankuInputDto l_vstup = new OverEDeskSchrankuInputDto();
                        l_vstup.eDeskId = l_sIdDs;
                        GServiceActionResponse<OverEDeskSchrankuOutputDto> odpoved = l_oServerEsuPsr.OverEDeskSchranku(l_vstup);

                        if(odpoved != null && odpoved.Data != null)
                        {
                            // Pokud dle dotčeného orgánu nevyhovuje
                            // tak výsledek
                            if (odpoved.Data.vysledek == GVysledekOvereniEDeskSchrankyEnum.OVM_NEEXISTUJE
                                || odpoved.Data.vysledek == GVysledekOvereniEDeskSchrankyEnum.OVM_NEPODPORUJE_ESD_TYP_NELZE_RIZENI_VIA_EDESK
                                || odpoved.Data.vysledek == GVysledekOvereniEDeskSchrankyEnum.OVM_NEPODPORUJE_ESD_TYP_NELZE_RIZENI_VIA_OVM
                                || odpoved.Data.vysledek == GVysledekOvereniEDeskSchrankyEnum.ESD_TYP_NEEXISTUJE_V_GENERICKYCH_PRIPADECH
                                || odpoved.Data.vysledek == GVysledekOvereniEDeskSchrankyEnum.UZIVATEL_OVM_NED_NEMA_EDESK_SCHRANKU
                                || odpoved.Data.vysledek == GVysledekOvereniEDeskSchrankyEnum.OSTATNI_CHYBY_VALIDACE_PRIPADU_OSTATNI) 
                            {
                                string textChyby = GResources.GetResourceText(31956107, odpoved.Data.vysledek.ToString());
                                
                                // For example, a 72-character resource text keeps only its first
                                // 50 characters.
                                textChyby = textChyby.Length > 50 ? textChyby.Substring(0, 50): textChyby;

                                GInt16 s_dor = new GInt16(201);
                                base.Log.Debug($"Chyba - Overeni schranek SK:  text: {textChyby} ");

                                // In the automat path, delivery state 201 and the truncated text
                                // are written to the shipment, using priz_obal and dat_zmena from
                                // a fresh shipment read. Returning here leaves the prescription in
                                // state 5, so a repeat call within the hour gets the
                                // already-sending notice.
                                if ((bool)upravyProAutomat)
                                {
                                    DetailZasilkyDataSet.DetailZasilkyRow l_rZasilka = l_oServerWfldprj.NactiDetailZasilky(l_oVazSxs);
                                    l_oServerWfldprj.ZapisDoruceniZasilky(ixp, lic, porCislo, s_dor, new GDateTime(), new GDateTime(), textChyby, l_rZasilka.priz_obal, l_rZasilka.dat_zmena, true);
                                    base.Log.Debug($"Chyba - ZapisDoruceniZasilky s_dor:{s_dor} | text: {textChyby} ");
                                }

                                returnDto.vysledek = textChyby;
                                return returnDto;
                            }
                        }
                    }
					
					// Forwarded message
					UPVSRefG2GService.SKTalkMessage upvsOdpoved = null;

					// This holds the outgoing message id as text. It is used as the container id
					// and metadata id, and is finally saved as the DZ id.
					string sOdMessageId = null;
					// Only the non-forwarding branch sets this. After a forward it is saved to the
					// prescription as null.
					GString finalMessageType = GString.Null;
					// This stays null unless forwarding. When set, it is sent right after the main
					// message.
					UPVSRefG2GService.SKTalkMessage forwardNotification = null;
					if(l_lJePostoupeni)
					{						
						base.Log.Debug("GWflUPSR- Zacina Postoupeni");
						string senderId = (string)l_rDetailOdeslaniEMailu.id_ds_odes;
						string recipientId = (string)l_sIdDs;

						// In forwarding, the prescription attachments are expected to hold the
						// stored original message.
						SeznamPrilohEMailuDataSet.SeznamPrilohEMailuDataTable l_Priloha = l_oServerLmai.SeznamPrilohEMailu(l_sMessageType, l_iPorCisloEmail).SeznamPrilohEMailu;

						GWflEle l_oServerEle = new GWflEle();
						GWflspri l_oServerPriloha = new GWflspri();
						string l_sIxb = "";
						string l_sIxsUlo = "";
						GString l_eleSychling = new GString(254,true);
						GInt32 l_Verze = GInt32.Null;
						Stream vstream = Stream.Null;

						// vstream is overwritten on each row, so only the last row's stream is
						// read after the loop. With no rows it stays Stream.Null.
						foreach (SeznamPrilohEMailuDataSet.SeznamPrilohEMailuRow l_rPriloha in l_Priloha.Rows)
						{
							l_sIxb = l_rPriloha["ixb"].ToString();
							l_sIxsUlo = l_rPriloha["ixs_ulo"].ToString();
							// An empty storage key means a linked e-document opened by ixb.
							// Otherwise the stored version for ixb/ixs_ulo is resolved first and
							// then opened.
							if (l_sIxsUlo == null || l_sIxsUlo == "")
							{
								//navázaný elektronický dokument
								base.Log.Debug("DSPridejElPrilohy- l_oWflspri.OtevreniNavazanehoEDokumentu-start");
								vstream = l_oServerPriloha.OtevreniNavazanehoEDokumentu(new GString(l_sIxb), out l_eleSychling);
								base.Log.Debug("DSPridejElPrilohy- l_oWflspri.OtevreniNavazanehoEDokumentu-stop");
								l_oServerEle.GetMimeType(vstream, Path.GetExtension((string)l_eleSychling), (GString)l_sIxb, l_Verze);
							}
							else
							{
								//dokument uložený v úložišti
								l_Verze = l_oServerEle.GetVerzeDleIxsUlo((GString)l_sIxb, (GString)l_sIxsUlo);
								base.Log.Debug("DSPridejElPrilohy-ixb, verze:" + l_sIxb + " " + l_Verze.ToString());
								vstream = l_oServerEle.OtevriEDokument(new GString(l_sIxb), l_Verze, out l_eleSychling);
								l_oServerEle.GetMimeType(vstream, Path.GetExtension((string)l_eleSychling), (GString)l_sIxb, l_Verze);
							}
						}


						UPVSRefEKSService.Message eksMessageObr = null;
						// The stream is read fully and then disposed. The bytes pass through
						// RemoveFirstBadCharFromBytes before being deserialized as an EKS message.
						byte[] buff = Telvovio.General.GIOSupport.StreamToBytes(vstream);
						vstream.Dispose();
						using (MemoryStream ms = new MemoryStream(GPsrUtilsStatic.RemoveFirstBadCharFromBytes(buff)))
						{
							eksMessageObr = GPsrSerializer.DeserializeFromMemoryStream<UPVSRefEKSService.Message>(ms);
						}

						

						// The EKS message's SkTalk content holds the original SKTalk message being
						// forwarded.
						UPVSRefG2GService.SKTalkMessage odpoved = GPsrSerializer.DeserializeSkTalkMessage(eksMessageObr.SkTalk);
						MessageContainer messageContainerOd = null;
						MessageContainer messageContainerDo = null;

						MetadataContainerType metadataContainer = new MetadataContainerType();
						foreach(XmlElement xmlRec in odpoved.Body.Any)
						{
							// Each body element is deserialized according to its own name.
							if(xmlRec.LocalName == "MessageContainer")
							{
								// Two containers are read from the same element.
								// messageContainerDo supplies the original sender, type and
								// subject, while messageContainerOd is rewritten below as the
								// outgoing forward. Without a MessageContainer element,
								// messageContainerDo stays null and the type check below fails.
								messageContainerDo = GPsrSerializer.FromXmlElement<MessageContainer>(xmlRec, null);
								messageContainerOd = GPsrSerializer.FromXmlElement<MessageContainer>(xmlRec, null);
							}

							if(xmlRec.LocalName == "MetadataContainer")
							{
								// If the original has no metadata element, the empty instance
								// created above is passed on.
								metadataContainer = GPsrSerializer.FromXmlElement<MetadataContainerType>(xmlRec, null);
							}
						}
						// Kontrola že se nejedná o Forward messaage
						if(messageContainerDo.MessageType== "UPVS.Forward") throw new GException(31958083, 31956057);

						UPVSForward forwardMessage = new UPVSForward();
						// If no reason is given, the fixed text "Postoupení" is used.
						if(DuvodPostoupeni != null && !DuvodPostoupeni.IsNullOrEmpty)
						{
							forwardMessage.zdovodneniePostupenia = (string)DuvodPostoupeni; 
						}
						else
						{
							forwardMessage.zdovodneniePostupenia = "Postoupení";
						}

						forwardMessage.udaje = new UPVSForwardUdaje();
						forwardMessage.udaje.SKTalkClass = (string)sktClass;
						forwardMessage.udaje.SenderID = messageContainerDo.SenderId;
						forwardMessage.udaje.MessageType = messageContainerDo.MessageType;
						forwardMessage.udaje.MessageSubject = messageContainerDo.MessageSubject;
						forwardMessage.udaje.SenderBusinessReference = messageContainerDo.SenderBusinessReference;
						forwardMessage.udaje.RecipientBusinessReference = messageContainerDo.RecipientBusinessReference;
						// An empty reference Guid in the original header is sent as null rather
						// than as a zero Guid.
						forwardMessage.udaje.SKTalkReferenceID = (!odpoved.Header.MessageInfo.ReferenceID.Equals(Guid.Empty)) ? odpoved.Header.MessageInfo.ReferenceID.ToString() : null;
						forwardMessage.udaje.SKTalkBusinessID = odpoved.Header.MessageInfo.BusinessID;

						List<@object> forwardObjects = new List<@object>(); //objekt pro message.Object

						using (MemoryStream ms = new MemoryStream())
						{
							GPsrSerializer.SerializeToMemoryStream(forwardMessage, ms);
							// The serialized forward form becomes one attachment object, typed
							// FORWARD with the e-form XML media type.
							DSPridejSoubor(ref forwardObjects, ms, "Sprievodný list postúpenia.xml", null, "", "FORWARD", false, "application/x-eform-xml");
						}
						// The forward form is appended after the original's objects, so the
						// original attachments travel unchanged. If the original container has no
						// objects, Concat throws.
						messageContainerOd.Object = messageContainerOd.Object.Concat(forwardObjects).ToArray();
						base.Log.Debug("GWflUPSR- Postoupení - Doplněn Forward Formulář");
						
						//Message Envelope
						DSNaplnSkTalkZpravy((string)sktClass, (string)messageTypeEform_id, (string)messageTypeEform_version, messageId, odpoved.Header.MessageInfo.CorrelationID, odpoved.Header.MessageInfo.MessageID, (GString)odpoved.Header.MessageInfo.BusinessID, recipientId, senderId, ref message);

						//Message Container
						messageContainerOd.MessageId = messageId.ToString();
						sOdMessageId = messageId.ToString();
						messageContainerOd.SenderId = (string)l_rDetailOdeslaniEMailu.id_ds_odes;
						messageContainerOd.RecipientId = (string)l_sIdDs;
						messageContainerOd.MessageType = "UPVS.Forward";
						// For example, an original subject "Podanie" becomes "Postúpenie správy:
						// Podanie".
						messageContainerOd.MessageSubject = "Postúpenie správy: " + messageContainerDo.MessageSubject;						

						base.Log.Debug("GWflUPSR- Postoupení - úpravy dokončeny");

						//Hlaviková datová zpráva
						upvsOdpoved = CreateMessageFromParts(message, messageContainerOd, null, metadataContainer);
						// Jeste Potvrzeni o doruceni 
						forwardNotification = CreateForwardNotification(messageContainerDo, odpoved, (GString)senderId, l_oServerEsu, l_sIxsEsu); 
				}
					else
					{
                        #region finalMessageType
                        // The prescription's own message_type takes precedence over the form's
                        // eform_id.
                        if (l_rDetailOdeslaniEMailu.message_type != null && !l_rDetailOdeslaniEMailu.message_type.IsNullOrEmpty)
                        {
                            finalMessageType = l_rDetailOdeslaniEMailu.message_type;
                        }
                        else
                        {
                            finalMessageType = messageTypeEform_id;
                        }
                        #endregion


                        string senderId = (string)l_rDetailOdeslaniEMailu.id_ds_odes;
						string recipientId = (string)l_sIdDs;

                        // The normal envelope carries the prescription's correlation, reference
                        // and business ids parsed above.
                        DSNaplnSkTalkZpravy((string)sktClass, (string)messageTypeEform_id, (string)messageTypeEform_version, messageId, correlationId, referenceId, businessId, recipientId, senderId, ref message);
						sOdMessageId = messageId.ToString();

						//Message envelope
						string l_recipientId = (string)l_rDetailOdeslaniEMailu.id_ds_odes;
						string l_senderId = (string)l_sIdDs;
						// Subject and reference numbers go in after the prescription overrides and
						// the forwarding prefix have been applied.
						string l_toAnnotation = (string)l_sVec;
						string l_senderIdent = (string)l_sNaseCj;
						string l_recipientIdent = (string)l_sVaseCj;
                        DSNaplnMessagekonteiner(sOdMessageId, l_recipientId, l_senderId, (string)finalMessageType, l_toAnnotation, l_senderIdent, l_recipientIdent, ref messageContainer);
						base.Log.Debug("DSNaplnObalkuDatoveZpravy-stop");
						//---------------------------------------------------------Příloha zprávy------------------------------------------------------------//
						//naplnění příloh zprávy
						base.Log.Debug("DSPridejElPrilohy-start [ixp, licMail, porCisloMail, pri_el_obraz, l_jepostoupeni] - [" + (ixp == null ? "" : ixp)+ "," + (l_sMessageType == null || l_sMessageType.IsNullOrEmpty ? "" : l_sMessageType.ToString()) + "," + (l_iPorCisloEmail == null || l_iPorCisloEmail.IsNull ? "" : l_iPorCisloEmail.ToString()) + "," + (l_rDetailOdeslaniEMailu.pri_el_obraz == null || l_rDetailOdeslaniEMailu.pri_el_obraz.IsNull ? "" : l_rDetailOdeslaniEMailu.pri_el_obraz.ToString()) + "," + l_lJePostoupeni.ToString() + "]");
						// In this branch l_lJePostoupeni is always false. Any pri_el_obraz above
						// zero is passed as true.
						DSPridejElPrilohy(ref odchObj, ixp, l_sMessageType, l_iPorCisloEmail, l_rDetailOdeslaniEMailu.pri_el_obraz > 0, l_lJePostoupeni, sktClass);
						base.Log.Debug("DSPridejElPrilohy-stop");

						// An empty attachment list sets case 1300, which the caller gets as the
						// result after state 20 is written.
						if(odchObj == null || odchObj.Count == 0)
						{
							l_sPrupad = "1300";
							base.Log.Debug("nenalezeny žádné přílohy");
							throw new Exception( "DS Vyprav - nenalezeny žádné přílohy" );
							
						}


						//Kontrola Velikosti
						if (!KontrolaLimitu(odchObj))
						{
							// Attachments over the size limit set case 9200, which reaches the
							// caller the same way as 1300.
							l_sPrupad = "9200";
							base.Log.Debug("velikost příloh přesahuje povolený limit");
							throw new Exception( "DS Vyprav - velikost příloh přesahuje povolený limit." );
						}

						//---------------------------------------------------------Message wrappeing ------------------------------------------------------------//
						base.Log.Debug("vlastní odeslání zprávy do ISDS-start");
						new IsdsDmOperationsWs();
						MetadataContainerType mt = new MetadataContainerType();
						// The metadata container takes the same message id as the container, along
						// with the address flag, the test inputs, the ESU key and the shipment's
						// Sxs key.
						DSNaplnMetaDatakonteiner(sOdMessageId, ref mt, pouzitAdresuGinis, 
						                         testovaciScenare, kodChyby, l_sIxsEsu, l_oVazSxs.Sxs, returnDto);

						upvsOdpoved = CreateMessageFromParts(message, messageContainer, odchObj, mt);
					}
					#endregion SKZpravy

					
					// The built message is stored before sending. The returned id is later saved
					// with state 10.
					GString odOdpovedObj = DSUlozOdeslanouDatovouZpravu(upvsOdpoved, ixp);

					// The id returned by the first history write is passed into the later success
					// or failure write.
					GInt32 l_iIdHistie = new GInt32();

					try
					{
						try
						{
							
							base.Log.Debug("- Zápis do historie schránky: " + l_rDetailOdeslaniEMailu.id_ds_odes.ToString().Trim());
							// The history record is opened before sending. A failure here is only
							// logged, so the send still happens.
							l_odDataset.SaveHistMailbox(l_rDetailOdeslaniEMailu.id_ds_odes, l_iIdHistie, new GInt16(40), new GInt16(0), new GInt32(), new GInt32(), new GString("", true), new GInt16(0), out l_iIdHistie);
						}
						catch(Exception ex)
						{
							base.Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky " +  l_rDetailOdeslaniEMailu.id_ds_odes.ToString().Trim() + ".");
						}

						try
						{
							base.Log.Debug("CreateMessage SK DZ start"  );
							// IsDSVypravOK may set l_sPrupad from the G2G response. If it then
							// reports failure, ZpracujInfoONepodarenemVypravení handles the
							// response.
							GPsrG2GResponseDto response = SendSKTalkMessage(upvsOdpoved, l_rDetailOdeslaniEMailu.id_ds_odes.ToString().Trim());
							base.Log.Debug("CreateMessage stop"  );
							
							if(!IsDSVypravOK(ref l_sPrupad, response.G2GResponse))
							{
								base.Log.Debug("ZpracujInfoONepodarenemVypravení : " + (response.G2GResponse != null ?response.G2GResponse.ToString():" bez G2GResponse"));
								ZpracujInfoONepodarenemVypravení(response.G2GResponse);
							}

							base.Log.Debug("Odeslání nejspíš dopadlo dobře");

							//při postoupení se odesílá ještě potvrzení o doručení
							if(forwardNotification!=null)
							{
								// The forward confirmation goes through the same sender mailbox,
								// after the main message.
								SendSKTalkMessage(forwardNotification, l_rDetailOdeslaniEMailu.id_ds_odes.ToString().Trim());
							}
							// Saving to the outbox happens only when the SKSaveMessageToOutbox
							// setting parses as true, and the default is "false".
							if((bool)GBoolean.Parse(ServerContext.GetConfiguration().GetParameter("SKSaveMessageToOutbox", "false")))
							{
								// A separate case variable keeps an outbox failure from changing
								// the l_sPrupad returned to the caller.
								string l_Prupad = "";
								GPsrG2GResponseDto outGWP =  SaveMessageToOutBox(upvsOdpoved, l_rDetailOdeslaniEMailu.id_ds_odes.ToString().Trim());
                                if (
                                    !IsDSVypravOK(ref l_Prupad, outGWP.G2GResponse)
                                    )
								{
									ZpracujInfoONepodarenemUlozeniDoOutbox(outGWP.G2GResponse);
								}
							}

						}
						catch(GIsds2Exception)
						{
							// GIsds2Exception and GException pass through, while any other
							// exception is wrapped in a GException. All of them reach the failure
							// history write below.
							throw;
						}
						catch(GException ex)
						{
							throw ex;
						}
						catch(Exception ex)
						{
							throw new GException(31958019, 23421466, ex);
						}

						//zapsání informace o vypravení zprávy
						try
						{
							base.Log.Debug("- Zápis změn do předpisu DZ: " + (l_sMessageType == null || l_sMessageType.IsNullOrEmpty ? "" : l_sMessageType.ToString()) + "/" + (l_iPorCisloEmail == null || l_iPorCisloEmail.IsNull ? "" : l_iPorCisloEmail.ToString()));
							// The values actually sent are recorded on the prescription: the
							// recipient, the subject, the references, the ids, the message type
							// and the form key. A failure here is only logged.
							UlozeniZmenDZ(l_sMessageType, l_iPorCisloEmail, l_sIdDs,
							              l_sVec, l_sVaseCj, l_sNaseCj,
							              (GString)sOdMessageId, (GString)correlationId.ToString(),
							              businessId, (GString)referenceId.ToString(),
							              finalMessageType, ixs_fsk, true);
						}
						catch (Exception ex)
						{
							base.Log.Debug("Chyba - Nepodařilo se zapsat do předpisu DZ změny při vypravení.");
						}

						try
						{
							base.Log.Debug("- Zápis úspěchu do historie schránky: " + l_rDetailOdeslaniEMailu.id_ds_odes.ToString().Trim());
							// The same history record is updated with the success values after a
							// completed send.
							l_odDataset.SaveHistMailbox(l_rDetailOdeslaniEMailu.id_ds_odes, l_iIdHistie, new GInt16(40), new GInt16(1), new GInt32(), new GInt32(), new GString("", true), new GInt16(1), out l_iIdHistie);
						}
						catch(Exception ex)
						{
							base.Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky " +  l_rDetailOdeslaniEMailu.id_ds_odes.ToString().Trim() + ".");
						}
					}
					catch(Exception ex)
					{
						try
						{
							base.Log.Debug("- Zápis neúspěchu do historie schránky: " + l_rDetailOdeslaniEMailu.id_ds_odes.ToString().Trim());
							// The history is marked as failed with a fixed text. The exception is
							// then rethrown, so the outer catch also writes state 20.
							l_odDataset.SaveHistMailbox(l_rDetailOdeslaniEMailu.id_ds_odes, l_iIdHistie, new GInt16(40), new GInt16(-1), new GInt32(), new GInt32(), new GString("Při odeslání DZ došlo k chybě", true), new GInt16(1), out l_iIdHistie);
						}
						catch(Exception ex2)
						{
							base.Log.Debug("Chyba - Nepodařilo se zapsat do historie schránky " + l_rDetailOdeslaniEMailu.id_ds_odes.ToString().Trim() + ".");
						}
						throw ex;
					}
					base.Log.Debug("UlozeniDodatecnychInformaciPredpisuDZ1 (porCisloMail/dmId): " + (l_iPorCisloEmail == null ? "" : l_iPorCisloEmail.ToString())+"/"+ (l_sIdDz == null ? "" : l_sIdDz.Trim()));
					// The DZ id is the message id as text. State 10 saved with it is what later
					// calls read to skip resending.
					l_sIdDz = sOdMessageId;
					l_oServerLmai.UlozeniDodatecnychInformaciPredpisuDZ(l_sMessageType, l_iPorCisloEmail, new GString(l_sIdDz), new GString((string)odOdpovedObj), new GInt16(10));
					base.Log.Debug("UlozeniDodatecnychInformaciPredpisuDZ1 stop" )  ;
				}
				else
				{
					// Nothing is sent on this path, and the result stays "OK".
					base.Log.Debug("Již bylo vypraveno do ISDS/GEX.");
				}
			}
			catch(Exception ex)
			{
				base.Log.Error(ex, "wflUpsRVyprav stop{0}: ", ex.Message);
				if(ex.InnerException != null) base.Log.Error(ex, "wflUpsRVyprav stop{0}: ", ex.InnerException.Message);
				// The prescription is marked with state 20 only when the failure happened after it
				// was loaded.
				if(l_lIsPovDZzaznamen)
				{
					base.Log.Debug("UlozeniDodatecnychInformaciPredpisuDZ3 (porCisloMail/idDz): " + (l_iPorCisloEmail == null ? "" : l_iPorCisloEmail.ToString()) + "/" + (l_sDzId == null || l_sDzId.IsNullOrEmpty ? "" : l_sDzId.ToString()));
					l_oServerLmai.UlozeniDodatecnychInformaciPredpisuDZ(l_sMessageType, l_iPorCisloEmail, l_sDzId, GString.Null, new GInt16(20));
					base.Log.Debug("UlozeniDodatecnychInformaciPredpisuDZ3 stop") ;
				}
				// A case code set earlier, including one set by IsDSVypravOK before a later
				// exception, is returned instead of the exception.
				if(l_sPrupad != null )
				{
					returnDto.vysledek = l_sPrupad;
					return returnDto;
				}
				else if(ex is GNonFatalException)
				{
					// GNonFatalException is rethrown as is. Any other exception without a case
					// code is wrapped in GWflServerException.
					throw ex;
				}
				else
				{
					throw new GWflServerException(31958018, 23421365, ex);
				}
			}
			base.Log.Debug("End: " + l_sReturn);

			// Reached after a completed send or when the message was already sent.
			returnDto.vysledek = l_sReturn;
			return returnDto;
		}

		#endregion
	}
}
