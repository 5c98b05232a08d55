/*
 * Writes signature-verification results into a verification history table and keeps those rows up
 * to date. PridejDoHistorieOverovani walks every item of a verification tree. For each item it
 * normalises the fields, builds two note strings, looks up the last CRL and OCSP data, fills the
 * root document keys and runs the gspg_wfl_add_hver8 procedure wrapper. History row numbers come
 * from GetNewPorCisHver, and UpdateIxsCer rewrites certificate codes through gspg_wfl_upd_hver.
 * The methods share one newTransaction rule: when true, a method reinitialises the server context,
 * commits at the end and disconnects in finally; when false, its work runs inside the caller's
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Security.Service;
using Telvovio.Support.DataMessage;
using Telvovio.Support.DocumentEngine;
using Telvovio.Support.Sign;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
	public partial class GWflSecurity : Telvovio.Wfl.Server.GWflCommon, Telvovio.Wfl.Interface.IGWflSecurity, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
	{

    /// <summary>
    /// Saves one history row per item of overInfoItem.ExpandedStructure through gspg_wfl_add_hver8.
    /// Every failure is rolled back and rethrown with an error code chosen by exception type. The
    /// rollback runs whatever newTransaction says, so with false it also undoes the caller's
    /// uncommitted work.
    /// </summary>
    public void PridejDoHistorieOverovani(GWflOverInfoItem overInfoItem, bool newTransaction)
    {
      if (newTransaction)
      {
        ReinitServerContext();
      }
      GString exceptionMessage = string.Empty;
      bool debugMode = ServerContext.DebugMode;
      WflLog.Log(this, "PridejDoHistorieOverovani Start metody");
      try
      {
        if (newTransaction)
        {
          // In its own transaction, every item that lacks a number gets one before the main loop
          // starts. GetNewPorCisHver(true) commits each increment separately, so these numbers are
          // already taken even if the loop later fails.
          foreach (GWflOverInfoItem oiiItem in overInfoItem.ExpandedStructure)
          {
            if (oiiItem.PorCisHver.IsNull)
            {
              // pridam hlavni zaznam o overeni
              oiiItem.PorCisHver = GetNewPorCisHver(true);
            }
          }
        }
        foreach (GWflOverInfoItem oii in overInfoItem.ExpandedStructure)
        {

          // Type 4 checked by a TYPE_PRG verifier is stored as type 5, the value that the CRL and
          // OCSP lookups below treat as a timestamp.
          if (oii.Typ_Sgn == (GInt16)(short)4 && oii.TypOvereni == ElpCasRazitkoEnum.TYPE_PRG)
          {
            oii.Typ_Sgn = (GInt16)(short)5;
          }

          // A missing, "-1" or "0000AWC0000A" code is resolved from the certificate through
          // GetIxsCer when one is attached; otherwise the "0000AWC0000A" code is stored.
          if (string.IsNullOrEmpty(oii.IxsCer) || oii.IxsCer.Trim().Equals("-1") ||
            oii.IxsCer.Trim() == "0000AWC0000A")
          {
            if (oii.Certificate != null)
            {
              //z vlastnosti vytahne certifikat a pokud je certifikat null, doplni kod certifikatu na nulovy (jinak, kdyz to proslo overenim, tak doplni do databaze certifikaty)
              GetIxsCer(oii, false);
            }
            else
            {
              oii.IxsCer = new GString("0000AWC0000A");
            }
          }

          // Null dates and dates before 1900 become 1900-01-01, the same date that is passed to
          // the CRL and OCSP lookups below.
          if (oii.SignDate == null || oii.SignDate.Value.Year < 1900)
          {
            oii.SignDate = new DateTime(1900, 1, 1);
          }

          if (oii.VerifiedToTime == null || oii.VerifiedToTime.Value.Year < 1900)
          {
            oii.VerifiedToTime = new DateTime(1900, 1, 1);
          }

          GString oiiStatus = new GString(string.Empty);
          GString oiiStatus2 = new GString(string.Empty);
          // The status is split into two notes of up to 254 characters each. For example, a
          // 300-character status gives a 254-character first note and a 46-character second note.
          if (oii.Status.Trim().Length > 254)
          {
            oiiStatus = new GString(oii.Status.Trim().Substring(0, 254));
            oiiStatus2 = new GString(oii.Status.Trim().Substring(254));
          }
          else
          {
            oiiStatus = new GString(oii.Status.Trim());
          }

          // Only a fully successful check (signature valid, certificate valid, Overeno, OK)
          // replaces the raw status with a resource text, and it clears the second note.
          if (oii.SigValid && oii.CertValid && oii.PriznakOvereni == PrizVerif.Overeno &&
            oii.StavOvereni == StavVerif.OK)
          {
            // Without a verifier type, the text depends on the certificate flags, checked in this
            // order: e-seal with a qualified device, e-seal, qualified certificate with a
            // qualified device, then the generic text. With a verifier type, only the
            // qualified-certificate flag decides.
            if (oii.TypOvereni == ElpCasRazitkoEnum.TYPE_NONE)
            {
              if (oii.Certificate != null)
              {
                if (oii.Certificate.EtsiQctEseal && oii.Certificate.HasQualifiedDeviceFlag)
                {
                  oiiStatus = GResources.GetResourceText(29550411);
                }
                else if (oii.Certificate.EtsiQctEseal)
                {
                  oiiStatus = GResources.GetResourceText(29550412);
                }
                else if (oii.Certificate.HasQualifiedCertificateFlag && oii.Certificate.HasQualifiedDeviceFlag)
                {
                  oiiStatus = GResources.GetResourceText(29550413);
                }
                else
                {
                  oiiStatus = GResources.GetResourceText(29350038);
                }
              }
              else
              {
                oiiStatus = GResources.GetResourceText(29350038);
              }
            }
            else if (oii.Certificate != null)
            {
              if (oii.Certificate.HasQualifiedCertificateFlag)
              {
                oiiStatus = GResources.GetResourceText(29550414);
              }
              else
              {
                oiiStatus = GResources.GetResourceText(29350037);
              }
            }
            else
            {
              oiiStatus = GResources.GetResourceText(29350037);
            }

            oiiStatus2 = string.Empty;
          }

          // Every signature type other than SIGAUTHOR gets "||" plus the type name appended to the
          // second note.
          if (oii.SignType != Telvovio.Security.Service.SignatureType.SIGAUTHOR)
          {
            //30.8.2012 Nová poznámka o typu certifikátu.
            if (oiiStatus2.IsNullOrEmpty)
            {
              oiiStatus2 = string.Concat("||", oii.SignType.ToString());
            }
            else
            {
              var poznamka = oiiStatus2.Trim() + "||" + oii.SignType.ToString();
              // The note is shortened by the overflow so that the result is exactly 254
              // characters. For example, a 250-character note plus a 10-character type name gives
              // 262, so cut is 8 and 242 characters are kept: 242 + 2 + 10 = 254.
              if (poznamka.Length > 254)
              {
                // 30.8.2012 Nebudu implementovat lomeni validacni poznamky. Pri prvnim pokusu o zalomeni to sice jde, ale pri exportu nema lomeni smysl.
                // Lomeni by muselo byt implementovano hlouberec.
                // Radeksi to oseknu. Obcas se razita ani nevraci zpet, takze to neni takova tragedie.
                var cut = poznamka.Length - 254;
                poznamka = oiiStatus2.BaseValueTrimmed.Substring(0, oiiStatus2.BaseValueTrimmed.Length - cut) + "||" + oii.SignType.ToString();
              }

              oiiStatus2 = poznamka;
            }
          }

          // The CRL id comes only from validation info with a nonzero CrlId; otherwise a null is
          // passed.
          GString crlId = GString.Null;
          if (oii.CertifikatValidationInfo != null && oii.CertifikatValidationInfo.CrlId != 0)
          {
            crlId = new GString(oii.CertifikatValidationInfo.CrlId.ToString());
          }

          GInt16 pakPrizAktCrl;

          // The connection is restored here if it dropped, because the server time and the
          // procedure call below both need the database.
          if (!Database.Connected)
          {
            WflLog.Log(this, "ReinitServerContext");
            ReinitServerContext();
          }

          // The database clock, converted to UTC, decides the CRL currency flag, not the
          // application server's clock.
          DateTime serverTime = GDatabaseDateTime.Now;

          pakPrizAktCrl = oii.GetPrizAktCrl(serverTime.ToUniversalTime());

          // The diagnostic logging is wrapped in an empty catch, so a null Root key or a
          // formatting error cannot stop the row from being saved.
          try
          {
            WflLog.Log(this, $"oii.Root.IxsUloOrig: {oii.Root.IxsUloOrig.BaseValueTrimmed}");
            WflLog.Log(this, $"oii.Root.Ixb: {oii.Root.Ixb.BaseValueTrimmed}");
            if (oii.Root.IxsUloOrigSgn != (GString)null)
              WflLog.Log(this, $"oii.Root.IxsUloOrigSgn: {oii.Root.IxsUloOrigSgn.BaseValueTrimmed}");
            WflLog.Log(this, $"oii.Root.IxbSgn: {oii.Root.IxbSgn.BaseValueTrimmed}");
            WflLog.Log(this, $"ixscer: {oii.IxsCer}");
            WflLog.Log(this, $"SigDate: {GSecServiceCommon.DateToLocalWithOffset(oii.SignDate)}");
            WflLog.Log(this, $"TypSgn: {oii.Typ_Sgn}");
            WflLog.Log(this, $"VerifDate: {GSecServiceCommon.DateToLocalWithOffset(oii.VerifiedToTime)}");
            WflLog.Log(this, $"PrizVerif: {oii.PriznakOvereni.ToString()}");
            WflLog.Log(this, $"StavVerif: {oii.StavOvereni.ToString()}");
            WflLog.Log(this, $"PrizAktCrl: {pakPrizAktCrl}");
            WflLog.Log(this, $"Oii Status: {oii.Status.Trim()}");
            WflLog.Log(this, (GString)"Pozn1: " + oiiStatus.Trim());
            WflLog.Log(this, (GString)"Pozn2: " + oiiStatus2.Trim());
            WflLog.Log(this, $"ServerTime: {GSecServiceCommon.DateToLocalWithOffset(serverTime)}");
            WflLog.Log(this, $"CurrentTime: {DateTime.Now}");
          }
          catch
          {
          }

          // When no number was assigned beforehand, as happens with newTransaction false, the
          // number is taken here inside the current transaction.
          if (oii.PorCisHver == null || oii.PorCisHver.IsNull)
          {
            WflLog.Log(this, "Nacteni PorCisHVer");
            oii.PorCisHver = GetNewPorCisHver(false);
          }

          GInt32 porCisHver = oii.PorCisHver;
          // A root item gets 0 as its parent number; a child reads its parent's number as it
          // stands at this point in the loop.
          GInt32 porCisHverNad = oii.Parent != null ? oii.Parent.PorCisHver : 0;

          WflLog.Log(this, $"PorCisHVer: {porCisHver}");
          WflLog.Log(this, $"PorCisHVerNad: {porCisHverNad}");

          // 30.7.2012 GetLastCrl vola podepisujici certifikat detekovaneho razitka.
          // To je spravne v okamziku, kdy podepisujici certifikat cekovaneho razitka nema CDP.
          // Naopak je spatne pokud ma CDP a informace v CRL nejsou od  CA podepisujici cekovane razitko.
          Security.Service.GCRL crl;
          // A timestamp item that has a parent and no CRL set of its own takes the CRL from the
          // parent's GetLastCrl, still passing its own certificate. Every other item uses its own
          // lookup.
          if (oii.Parent != null && oii.Typ_Sgn == (GInt16)(short)5 && // je to cas. raz.
              (oii.CRLSet == null || oii.CRLSet.Count == 0)
            ) // a neni nactena cesta z plug-in
          {
            crl = oii.Parent.GetLastCrl(oii.Certificate, new DateTime(1900, 1, 1), false);
          }
          else
          {
            crl = oii.GetLastCrl(oii.Certificate, new DateTime(1900, 1, 1), false);
          }

          Telvovio.Security.Service.GOCSP ocsp;
          // OCSP follows the same choice, keyed on OCSPResponseSet instead of CRLSet.
          if (oii.Parent != null && oii.Typ_Sgn == (GInt16)(short)5 &&
              (oii.OCSPResponseSet == null || oii.OCSPResponseSet.Count == 0)
            )
          {
            ocsp = oii.Parent.GetLastOCSP(oii.Certificate, new DateTime(1900, 1, 1), false);
          }
          else
          {
            ocsp = oii.GetLastOCSP(oii.Certificate, new DateTime(1900, 1, 1), false);
          }

          // On databases older than 378.4.15, a state 400 row is added to vas.wflcsve for
          // untrusted-certificate results. The NOT EXISTS guard means repeated calls insert it at
          // most once.
          if (!ServerContext.TestMinDbVersion(378, 4, 15) && oii.StavOvereni == StavVerif.NeduveryhodnyCertifikat)
          {
            Database.SQL.Execute(@"INSERT INTO vas.wflcsve (stav_verif, stav_verif_txt, k_v, k_s ) SELECT 400, 'Nepodařilo se ověřit důvěryhodnost certifikátu', 400, '' FROM vas.ginscas WHERE NOT EXISTS (SELECT stav_verif FROM vas.wflcsve WHERE stav_verif = 400)");
          }

          #region Nastaveni Ixb a IxsUloOrig, pokud nactene z podepisovanych souboru

          // These four blocks fill a missing document index from its partner, first for the
          // original document and then for the signed one. The values are written to Root, so the
          // first item that fills them serves every later item in the same tree. If both partners
          // are empty, nothing changes.
          if (oii.Root.IxsUloOrig == null || oii.Root.IxsUloOrig.IsNullOrEmpty)
          {
            if (oii.Root.Ixb != null && !oii.Root.Ixb.IsNullOrEmpty)
            {
              oii.Root.IxsUloOrig = new GWflEle().IxsUloEDokumentuJenAktivni(oii.Root.Ixb, GInt32.Null, false);
            }
          }

          if (oii.Root.Ixb == null || oii.Root.Ixb.IsNullOrEmpty)
          {
            if (oii.Root.IxsUloOrig != null && !oii.Root.IxsUloOrig.IsNullOrEmpty)
            {
              GInt16 verzeEdok;
              GString nazevSouboru;
              oii.Root.Ixb = new GWflEle().GetIxbDleIxsUlo(oii.Root.IxsUloOrig, out verzeEdok, out nazevSouboru, false);
            }
          }

          if (oii.Root.IxsUloOrigSgn == null || oii.Root.IxsUloOrigSgn.IsNullOrEmpty)
          {
            if (oii.Root.IxbSgn != null && !oii.Root.IxbSgn.IsNullOrEmpty)
            {
              oii.Root.IxsUloOrigSgn = new GWflEle().IxsUloEDokumentuJenAktivni(oii.Root.IxbSgn, GInt32.Null, false);
            }
          }

          if (oii.Root.IxbSgn == null || oii.Root.IxbSgn.IsNullOrEmpty)
          {
            if (oii.Root.IxsUloOrigSgn != null && !oii.Root.IxsUloOrigSgn.IsNullOrEmpty)
            {
              GInt16 verzeEdok;
              GString nazevSouboru;
              oii.Root.IxbSgn = new GWflEle().GetIxbDleIxsUlo(oii.Root.IxsUloOrigSgn, out verzeEdok, out nazevSouboru, false);
            }
          }

          #endregion Nastaveni Ixb a IxsUloOrig, pokud nactene z podepisovanych souboru

          // The OCSP update time is taken from the looked-up response, otherwise from embedded
          // OCSP validation info, otherwise it is null.
          GDateTime pakOcspResponderThisUpdate = ocsp != null ? new GDateTime(ocsp.ThisUpdate) :
            oii.CertifikatValidationInfo != null && oii.CertifikatValidationInfo.IsRevocationInfoEmbedded &&
            oii.CertifikatValidationInfo.VerifType == GVerifyCertResult.VerifTypeEnum.OCSP ?
              new GDateTime(oii.CertifikatValidationInfo.VerifyToOcspDate) : GDateTime.Null;

          // The CRL date and, below, the CRL number follow the same fallback: the looked-up CRL
          // first, then embedded CRL validation info, then null.
          GDateTime pakLastCrlThisUpdate = crl != null ? new GDateTime(crl.Date) :
            // pokud se overuje pluginem a pouziva se PRGPath a pak potrebujeme znat CRL a crl je null
            // pouzivame KnowCrlDate i pri ucelovych razitkach, ale tam je null
            oii.CertifikatValidationInfo != null && oii.CertifikatValidationInfo.IsRevocationInfoEmbedded &&
            oii.CertifikatValidationInfo.VerifType == GVerifyCertResult.VerifTypeEnum.CRL ?
              new GDateTime(oii.CertifikatValidationInfo.KnownCrlDate) : GDateTime.Null;

          GString pakCrlId = crl != null ? new GString(crl.Number.ToString()) :
            oii.CertifikatValidationInfo != null && oii.CertifikatValidationInfo.IsRevocationInfoEmbedded &&
            oii.CertifikatValidationInfo.VerifType == GVerifyCertResult.VerifTypeEnum.CRL ?
              new GString(oii.CertifikatValidationInfo.CrlId.ToString()) : GString.Null;

          // This may set VerifDateType, which feeds both the procedure parameters and the UPDATE
          // after the insert.
          CheckVerifiedToTimeType(oii);

          bool ltvCompleted = oii.IsLTVCompleted;
          // Only LTV-complete items report their real PAdES level; all others get 10. Level 105 is
          // reduced to 100 on databases older than 384.5.35.
          GInt16 pakPAdESLevel = new GInt16(ltvCompleted ? (int)oii.GetPAdESLevel() : 10);
          if (pakPAdESLevel == 105 && !ServerContext.TestMinDbVersion(384, 5, 35))
          {
            pakPAdESLevel = (GInt16)(short)100;
          }

          gspg_wfl_add_hver8 pakspg_add_hver8 = new gspg_wfl_add_hver8(Database);

          GString sektionA = GString.Null;
          GString sektionB = GString.Null;
          GString razitkoPdfIxb = GString.Null;
          // Protocol ids are cut to 20 characters, so a 25-character id keeps its first 20.
          int idDelka = 20;

          if (oii.Protocols != null && oii.Protocols.Count > 0)
          {
            var xmlProtocol = oii.Protocols.Find(prot => prot.Filename.ToUpper().EndsWith(".XML"));
            var pdfProtocol = oii.Protocols.Find(prot => prot.Filename.ToUpper().EndsWith(".PDF"));

            if (pdfProtocol != null)
            {
              if (pdfProtocol.Ixb != null && !pdfProtocol.Ixb.IsNullOrEmpty)
                sektionA = pdfProtocol.Ixb;
              // The PDF protocol's Ixb goes to sektionA and the XML protocol's Ixb to sektionB.
              // When both protocols exist, the XML id overwrites the PDF id in razitkoPdfIxb
              // because it is assigned second.
              razitkoPdfIxb = new GString(pdfProtocol.Id.Length > idDelka
                ? pdfProtocol.Id.Substring(0, idDelka)
                : pdfProtocol.Id);
            }
            if (xmlProtocol != null)
            {
              if (xmlProtocol.Ixb != null && !xmlProtocol.Ixb.IsNullOrEmpty)
                sektionB = xmlProtocol.Ixb;
              razitkoPdfIxb = new GString(xmlProtocol.Id.Length > idDelka ? xmlProtocol.Id.Substring(0, idDelka) : xmlProtocol.Id);
            }
          }

          // The arguments are positional and must follow the procedure's order. Here LTV-complete
          // items pass 50 instead of 20, a missing plugin passes 1, and a missing verifier falls
          // back to the session's IxsZmp.
          pakspg_add_hver8.SetInParams(
              SessionInfo.LogPorCislo,
              (GInt16)0,
              oii.Root.IxsUloOrig,
              oii.Root.Ixb,
              oii.Root.IxsUloOrigSgn,
              oii.Root.IxbSgn,
              new GString(oii.IxsCer.Trim()),
              oii.SignDate,
              oii.VerifiedToTime,
              oii.Typ_Sgn,
              new GInt16((short)oii.PriznakOvereni),
              new GInt16((short)oii.StavOvereni),
              (GInt16)(short)20,
              oiiStatus,
              oiiStatus2,
              pakPrizAktCrl,
              new GString(""),
              crlId,
              oii.CertifikatValidationInfo != null && oii.CertifikatValidationInfo.KnownCrlDate > new DateTime(1900, 1, 1)
                ? new GDateTime(oii.CertifikatValidationInfo.KnownCrlDate) : GDateTime.Null,
              pakCrlId,
              pakLastCrlThisUpdate,
              oii.CertifikatValidationInfo != null && oii.CertifikatValidationInfo.VerifyToOcspDate > new DateTime(1900, 1, 1)
                ? new GDateTime(oii.CertifikatValidationInfo.VerifyToOcspDate) : GDateTime.Null,
              pakOcspResponderThisUpdate,
              (GInt16)(short)100,
              porCisHver,
              porCisHverNad,
              oii.Plugin != null ? new GInt16((int) oii.Plugin) : new GInt16(1),
              sektionB,
              ltvCompleted ? new GInt16(50) : new GInt16(20),
              pakPAdESLevel,
              (GString)oii.GetSignStandard(),
              sektionA,
              razitkoPdfIxb,
                SessionInfo.TypAg,
                new GInt16((int)oii.VerifDateType),
                (oii.VerifiedBy_IxsZmp == null || oii.VerifiedBy_IxsZmp.IsNullOrEmpty) ? SessionInfo.IxsZmp : oii.VerifiedBy_IxsZmp,
                SessionInfo.IxsLpc );

          pakspg_add_hver8.Execute();

          // The UPDATE is keyed by porCisHver, so it touches the row just inserted under that
          // number.
          if (oii.VerifDateType != GVerifiedToTimeType.Unspecified)
          {
            //verzovou proceduru upravovat nebudu - jinak by bylo nutne delat v novych verzich obojetne z duvodu kompatibility, kdyby mel nekdo Nessie, a pak verze vrati jen 100 a tyto parametry pak nebylo mozne pomoci pakspg_add_hver7 vkladat
            Database.SQL.Execute("UPDATE vas.wflhver SET dat_over_k_typ = ? WHERE por_cislo_hver = ? ", new IGDbType[] { new GInt32((int)oii.VerifDateType), porCisHver });
          }
        }


				// Only a self-owned transaction is committed here; with false, the caller decides
				// when to commit.
				if (newTransaction) 
				{
					Database.Commit();
				}
			}
			catch (GFatalSplException e) 
			{
        WflLog.Log(this, $"Chyba: {e.LongMessage}");
        Database.Rollback();
        
				throw new GWflServerException(29300106, 23421493, new Exception(exceptionMessage, e), e.FatalErrorText);
			}
			catch (Telvovio.General.GNonFatalSplException e) 
			{
        WflLog.Log(this, $"Chyba: {e.LongMessage}");
        Database.Rollback();
				throw new GNonFatalException(29300107, 23421493, new Exception(exceptionMessage, e), e.UserErrorText);
			}
			catch(Exception e) 
			{
        WflLog.Log(this, $"Chyba: {e.Message}");
        Database.Rollback();
				throw new GWflServerException(29300108, 23421493, e);
			}
			finally 
			{
				if (newTransaction) 
				{
					CondDbDisconnect();
				}
			}
    }

    /// <summary>
    /// Infers VerifDateType for signed items whose type is Unspecified by matching VerifiedToTime
    /// against candidate times to the second. The checks run in sequence and each later match
    /// overwrites the earlier one. The effective priority is therefore document change time, then
    /// attached timestamp, then verification time, then signing time. If nothing matches, the type
    /// stays Unspecified.
    /// </summary>
    private void CheckVerifiedToTimeType(GWflOverInfoItem oii)
    {
      // Some old info about PadesVerifier - we can't get time of verification data
      if (oii.Typ_Sgn != (GInt16)(short)0 && oii.VerifDateType == GVerifiedToTimeType.Unspecified)
      {
        WflLog.Log("Verification date type not specified.");
        if (CompareTimes(oii.VerifiedToTime, oii.SignDate)) // PAdES with ltv or timestamp
        {
          oii.VerifDateType = GVerifiedToTimeType.SignatureSigningTime;
        }

        if (CompareTimes(oii.VerifiedToTime, oii.VerificationTime))
        {
          oii.VerifDateType = GVerifiedToTimeType.VerificationTime;
        }

        if (oii.HasTimestamp() && oii.TimeStamp != null && CompareTimes(oii.VerifiedToTime, oii.TimeStamp.TimeUTC))
        {
          oii.VerifDateType = GVerifiedToTimeType.AttachedTimestamp;
        }

        if (oii.Ixb != null && !oii.Ixb.IsNullOrEmpty) // PAdES without ltv or timestamp
        {
          // The document change time is read only when the item carries its own Ixb.
          DateTime datMpd = (DateTime)new GWflEle().GetDatMpd(oii.Ixb, GInt32.Null, false);
          if (CompareTimes(oii.VerifiedToTime, datMpd))
          {
            oii.VerifDateType = GVerifiedToTimeType.DOC_CHANGE_TIME;
          }
        }
      }
    }

    /// <summary>
    /// Returns true when both times agree from year down to second, ignoring fractions, so
    /// 10:15:30.2 and 10:15:30.9 match. Only time2 is converted to UTC; time1 is compared as given.
    /// Any null gives false.
    /// </summary>
    private bool CompareTimes(DateTime? time1, GDateTime time2)
    {
      if (time1 == null || time2 == null || time2.IsNull)
      {
        return false;
      }

      var utcTime2 = time2.Value.ToUniversalTime();
      if (time1.Value.Year == utcTime2.Year)
      {
        if (time1.Value.Month == utcTime2.Month)
        {
          if (time1.Value.Day == utcTime2.Day)
          {
            if (time1.Value.Hour == utcTime2.Hour)
            {
              if (time1.Value.Minute == utcTime2.Minute)
              {
                if (time1.Value.Second == utcTime2.Second)
                {
                  return true;
                }
              }
            }
          }
        }
      }

      return false;
    }

    /// <summary>
    /// Rewrites certificate code, verification flag and state on existing history rows through
    /// gspg_wfl_upd_hver. It does nothing on databases older than 368.5.1.
    /// </summary>
    public void UpdateIxsCer(GWflOverInfo overInfo, bool newTransaction)
    {
      if (!ServerContext.TestMinDbVersion(368, 5, 1)) return;
      if (newTransaction)
      {
        ReinitServerContext();
      }
      gspg_wfl_upd_hver pakspg_updhver = new gspg_wfl_upd_hver(Database);
      try
      {
        bool first = true;

        // Signatures are processed until the first type 4 or type 2 item has been handled; after
        // that, first is false and the loop skips the rest. For example, in a list of two type 4
        // signatures, only the first is updated.
        foreach (GWflOverInfoItem oii in overInfo.Signatures)
        {
          if (first)
          {
            GString ixsCerTxt = new GString(string.Empty);
            // Only "-1" and empty codes are mapped to "0000AWC0000A"; any other code is sent
            // trimmed.
            if (oii.IxsCer.Trim().Equals("-1") || oii.IxsCer.Trim().Equals(string.Empty))
            {
              ixsCerTxt = new GString("0000AWC0000A");
            }
            else
            {
              ixsCerTxt = new GString(oii.IxsCer.Trim());
            }

            if (oii.Typ_Sgn == (GInt16)(short)4 && oii.TypOvereni == ElpCasRazitkoEnum.TYPE_PRG)
            {
              oii.Typ_Sgn = (GInt16)(short)5;
            }

            // hledaci klice
            pakspg_updhver.SetInParams(SessionInfo.LogPorCislo,
              (GInt16)0,
              oii.Root.Ixb,
              oii.Root.IxbSgn,
              oii.Root.IxsUloOrig,
              oii.Root.IxsUloOrigSgn,
              oii.Typ_Sgn,
              ixsCerTxt,
              new GInt16((short)oii.PriznakOvereni),
              new GInt16((short)oii.StavOvereni),
              (GInt16)(short)20
              );

            pakspg_updhver.Execute();
            // A type 5 first child is updated by a recursive call with newTransaction false, so it
            // shares this transaction and commit.
            if (oii.Child.Count > 0 && oii.Child[0].Typ_Sgn == (GInt16)(short)5)
            {
              var cert = new GWflOverInfo();
              cert.Signatures.Add(oii.Child[0]);
              UpdateIxsCer(cert, false);
            }

            if (oii.Typ_Sgn == (GInt16)(short)4 || oii.Typ_Sgn == (GInt16)(short)2)
            {
              first = false;
            }
          }
        }

        if (newTransaction)
        {
          Database.Commit();
        }
      }
      catch (GFatalSplException e)
      {
        Database.Rollback();

        // The wrapped message is the procedure's o_lok_err output, which the procedure call may
        // have set.
        throw new GWflServerException(29300114, 23421493, new Exception(pakspg_updhver.o_lok_err.Trimmed, e), e.FatalErrorText);
      }
      catch (GNonFatalSplException e)
      {
        Database.Rollback();
        throw new GNonFatalException(29300115, 23421493, new Exception(pakspg_updhver.o_lok_err.Trimmed, e), e.UserErrorText);
      }
      catch (Exception e)
      {
        Database.Rollback();
        throw new GWflServerException(29300116, 23421493, e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    /// <summary>
    /// This overload always uses its own committed transaction.
    /// </summary>
    public int GetNewPorCisHver()
    {
      return GetNewPorCisHver(true);
    }
    /// <summary>
    /// Reserves a history row number by incrementing por_cislo_hver_max in vas.wflrver and reading
    /// the new value back. The increment and the read happen in one transaction.
    /// </summary>
    public int GetNewPorCisHver(bool newTransaction)
    {
      try
      {
        if (newTransaction) ReinitServerContext();
        Database.SQL.Execute("UPDATE vas.wflrver SET por_cislo_hver_max = por_cislo_hver_max + 1");
        int result = Database.SQL.SelectCount("SELECT por_cislo_hver_max FROM vas.wflrver");

        if (newTransaction) Database.Commit();
        return result;
      }
      catch (Exception e)
      {
        if (newTransaction) Database.Rollback();
        // A "Serialization failure" in the message or in the inner message is reported as a
        // non-fatal exception; every other error becomes a server exception.
        if (e.Message.Contains("Serialization failure")
          || (e.InnerException != null && e.InnerException.Message.Contains("Serialization failure")))
        {
          throw new GNonFatalException(29500725, 29550262);
        }
        else
        {
          throw new GWflServerException(29300141, 23421493, e);
        }
      }
      finally
      {
        if (newTransaction) CondDbDisconnect();
      }
    }


    #region podepisany ZFO a JIS
    /// <summary>
    /// Metoda zjisti, zda soubor ulozeny na souborovem systemu je datovy format (ZFO) [nemusi byt podepsan]
    /// </summary>
    /// <param name="fileZFO">cesta k souboru, ktery se bude kontrolovat</param>
    /// <returns>vraci true, kdyz se jedna o ZFO, jinak false</returns>
    public bool IsDataMessage(string fileZFO)
    {
      // The file stream is disposed after the check, so the rewind in the stream overload does not
      // matter here.
      using (Stream streamZFO = GIOSupport.FileToStream(fileZFO))
      {
        return IsDataMessage(streamZFO);
      }
    }

    /// <summary>
    /// Metoda zjisti, zda soubor (dodany jako byte[]) typu ZFO je datovy format (ZFO) [nemusi byt podepsan]
    /// </summary>
    /// <param name="fileZFO">obsah souboru .zfo</param>
    /// <returns>vraci true, kdyz se jedna o ZFO, jinak false</returns>
    public bool IsDataMessage(byte[] fileZFO)
    {
      using (Stream streamZFO = GIOSupport.BytesToStream(fileZFO))
      {
        return IsDataMessage(streamZFO);
      }
    }

    /// <summary>
    /// Metoda zjisti, zda soubor typu ZFO je datovy format (ZFO) [nemusi byt podepsan]
    /// </summary>
    /// <param name="streamZFO">stream obsahu souboru .zfo</param>
    /// <returns>vraci true, kdyz se jedna o ZFO, jinak false</returns>
    public bool IsDataMessage(Stream streamZFO)
    {
      // Reads the whole stream into bytes and returns ParseMessage's verdict. The parsed message,
      // file type, security info and notary XML are all discarded.
      bool result = false;
      tReturnedMessage tReturnedMessageTemp = new tReturnedMessage();
      GDataMessageSupport.DmFileType dmFileType = new GDataMessageSupport.DmFileType();
      string dataMessageFilename = string.Empty;
      XmlDocument messageNotary = null;
      GMsgSecurityInfo securityInfo = null;

      try
      {
        result = GDataMessageSupport.ParseMessage(GIOSupport.StreamToBytes(streamZFO),
          false, ServerContext.Log, ref dmFileType, ref tReturnedMessageTemp, ref securityInfo, ref dataMessageFilename, ref messageNotary);
        // pozor, nutno vratit pozici ve streamu na 0, jinak nebude potom 2x zpracovany!
        streamZFO.Seek(0, SeekOrigin.Begin);
      }
      catch (Exception e)
      {
        // Any parse or seek error is wrapped in a GException, so the method either returns a bool
        // or throws; it never returns false because of an exception.
        throw new GException(29300027, 29350042, e);
      }

      return result;
    }

    /// <summary>
    /// The revocation check always covers the whole chain except the root certificate.
    /// </summary>
    public X509RevocationFlag GetRevocationFlag()
    {
      return X509RevocationFlag.ExcludeRoot;
    }

    /// <summary>
    /// Maps the gin_elesgn_ver parameter, which defaults to "1", to a revocation mode. "1" gives
    /// Online and "2" gives Offline; any other value, such as "0", turns revocation checking off.
    /// </summary>
    public X509RevocationMode GetRevocationMode()
    {
      string overeniOnline = this.Configuration.GetDatabaseParameter("gin_elesgn_ver", "1");
      switch (overeniOnline)
      {
        case "1":
          return X509RevocationMode.Online;
        case "2":
          return X509RevocationMode.Offline;
        default:
          return X509RevocationMode.NoCheck;
      }
    }

    #endregion

    /// <summary>
    /// Joins the messages of an exception and all its inner exceptions, outermost first. Only an
    /// exception whose exact type is GException uses ShortMessage with no line break; subclasses
    /// take the other branch. For example, an outer "A" with an inner GException whose short
    /// message is "B" gives "A\r\nB".
    /// </summary>
    private string GetErrorMessage(System.Exception e)
    {
      string exMessage = string.Empty;
      if (e.GetType() == typeof(GException))
      {
        exMessage = (e as GException).ShortMessage;
      }
      else
      {
        exMessage = e.Message + "\r\n";
      }

      if (e.InnerException != null)
      {
        exMessage += GetErrorMessage(e.InnerException);
      }

      return exMessage;
    }

    /// <summary>
    /// Reads the history in its own transaction by passing true to the three-argument overload.
    /// </summary>
    public GHistorieOvereniDS.WflhverDataTable GetHistoriiOverovani(GString ixb, GInt32 verze)
    {
      return GetHistoriiOverovani(ixb, verze, true);
    }
    /// <summary>
    /// Turns the history rows for the document and version into verification info objects through
    /// the overload that takes the table.
    /// </summary>
    public List<IGWflOverInfo> GetVerifyInfoFromHistory(GString ixb, GInt32 verze)
    {
      return GetVerifyInfoFromHistory(GetHistoriiOverovani(ixb, verze, true));
    }
  }
}
