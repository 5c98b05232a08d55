/*
 * Saves trust-list service certificates as rows of vas.wflscau, with each certificate's raw bytes
 * kept in vas.wfldcau. DbSave resets the server context, takes the database connection and hands
 * the list to DbSaveInternal. It commits on success, rolls back on any exception and always
 * disconnects. DbSaveInternal decodes each certificate and splits its subject DN with ParseDN. It
 * then either inserts a new row pair plus the BLOB, or updates the row that already has the same
 * name, serial and thumbprint. The moDatabase field must be set by DbSave before the private
 * methods touch it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Telvovio.Adm.Server.Tsl
{
    public class GWflscau_old : GAppLogic
    {
        // variables
        protected GDatabase moDatabase;

        /// <summary>
        /// Outside quotes a comma or semicolon ends a DN component; inside quotes both are kept as
        /// ordinary text.
        /// </summary>
        enum ParserState { LookingForSeparator, InQuotedString }

        // methods
        public GWflscau_old()
            : base()
        {
        }

        /// <summary>
        /// Выполнение операции сохранения сертификатов поставщика услуг
        /// </summary>
        /// <param name="a_tsp_list">Список сертификатов</param>
        [Obsolete("Test použití", true)]
        public void DbSave(List<GTspServiceDTO> a_tsp_list, int? a_TSLSequenceNumber, int? a_TSLVersionIdentifier, DateTime? a_ListIssueDateTime)
        {
            try
            {
                ReinitServerContext();
                // Captured once, so the commit, the rollback and the disconnect below act on the
                // same connection the private methods write through.
                moDatabase = Database;

                this.DbSaveInternal(a_tsp_list, a_TSLSequenceNumber, a_TSLVersionIdentifier, a_ListIssueDateTime);

                // Runs only after every certificate in the list has been processed.
                moDatabase.Commit();
            }
            catch (GException e)
            {
                moDatabase.Rollback();
                // Application errors are rolled back and rethrown as a new GException built from
                // the caught one.
                throw new GException(21300033, 21300015, e);
            }
            catch (Exception e)
            {
                moDatabase.Rollback();
                // Any other failure, such as a CryptographicException from undecodable certificate
                // bytes, is rolled back and rethrown unchanged.
                throw e;
            }
            finally
            {
                // Runs on success and on both error paths.
                CondDbDisconnect();
            }
        }


        private void DbSaveInternal(List<GTspServiceDTO> a_tsp_list, int? a_TSLSequenceNumber, int? a_TSLVersionIdentifier, DateTime? a_ListIssueDateTime)
        {
            // Per-row values live outside the loop; each DN-derived one is reassigned on every
            // pass, or set to "" when the attribute is missing, so nothing carries over from the
            // previous certificate.
            string výsl_ixs_cau = "";
            string výsl_jméno_subjektu = "";
            string výsl_ident_subjektu = "";
            string výsl_otisk = "";
            DateTime? výsl_datum_platnosti_od = null;
            DateTime? výsl_datum_platnosti_do = null;
            // These two stay fixed for every row this method writes: 0 goes into priz_akr and 100
            // into aktivita, on both insert and update.
            Int16 výsl_příznak_akřceskky = 0;
            Int16 výsl_aktivita = 100;
            string výsl_ulice = "";
            // Stored in poznamka on both insert and update; a null argument interpolates as empty
            // text.
            string výsl_poznamka = $"Načteno podle TSL-EU verze {a_TSLSequenceNumber}, pořadové číslo {a_TSLVersionIdentifier}, vystaveného {a_ListIssueDateTime}"; 
            string výsl_obec = "";
            string výsl_firma = "";
            string výsl_útvar = "";
            string výsl_email = "";
            string výsl_stat = "";
            string výsl_adresa = "";
            string výsl_telefon = "";
            GServerContext grSvCtx = new GServerContext();
            // The session's change-author id, written to zmenu_prov on every row.
            GString výsl_zmenu_prov = grSvCtx.GetSessionInfo().IxsZmp;

            foreach (GTspServiceDTO tsp in a_tsp_list)
            {
                X509Certificate2 x509 = new X509Certificate2(tsp.X509CertificateContent);

                Hashtable dnsHashtable = new Hashtable();
                // ParseDN assigns a new table through the ref parameter, so the one created above
                // is replaced; "CN=A, O=B, C=CZ" yields the keys CN, O and C.
                ParseDN(x509.Subject, ref dnsHashtable);

                // The simple name, serial number and thumbprint together form the identity used to
                // find an existing row.
                výsl_jméno_subjektu = x509.GetNameInfo(X509NameType.SimpleName, false);
                výsl_ident_subjektu = x509.SerialNumber;
                výsl_otisk = x509.Thumbprint;
                výsl_datum_platnosti_do = x509.NotAfter;
                výsl_datum_platnosti_od = x509.NotBefore;

                // Hashtable lookups are case-sensitive, so these keys must match the uppercase
                // attribute names in the Subject string exactly.
                if (dnsHashtable.ContainsKey("STREET"))
                {
                    výsl_ulice = dnsHashtable["STREET"].ToString();
                }
                else
                {
                    výsl_ulice = "";
                }

                if (dnsHashtable.ContainsKey("L"))
                {
                    výsl_obec = dnsHashtable["L"].ToString();
                }
                else
                {
                    výsl_obec = "";
                }

                if (dnsHashtable.ContainsKey("O"))
                {
                    výsl_firma = dnsHashtable["O"].ToString();
                }
                else
                {
                    výsl_firma = "";
                }

                if (dnsHashtable.ContainsKey("OU"))
                {
                    výsl_útvar = dnsHashtable["OU"].ToString();
                }
                else
                {
                    výsl_útvar = "";
                }

                // The email is taken from the certificate's name info, not from the parsed DN
                // table.
                výsl_email = x509.GetNameInfo(X509NameType.EmailName, false);

                if (dnsHashtable.ContainsKey("C"))
                {
                    výsl_stat = dnsHashtable["C"].ToString();
                }
                else
                {
                    výsl_stat = "";
                }

                GSqlBuilder grSqlB = new GSqlBuilder(moDatabase);
                // A count of 0 means this certificate is new and takes the insert path; any other
                // count updates the existing row.
                if (grSqlB.DbSelectCount(21300405, "SELECT Count(*) FROM vas.wflscau WHERE jmeno = :jmeno AND id_cert = :id_cert AND otisk = :otisk ",
                    new { jmeno = výsl_jméno_subjektu, id_cert = výsl_ident_subjektu, otisk = výsl_otisk }) == 0)
                {
                    // This one key ties together the wflscau row, the wfldcau row and the BLOB
                    // update.
                    výsl_ixs_cau = base.GenerateIxx("vas.wflrcau").BaseValue;

                    grSqlB.DbCommand(21300406, " INSERT INTO vas.wflscau ( ixs_cau, jmeno, id_cert, otisk, dat_od, dat_do, priz_akr, aktivita, ulice, poznamka, obec, firma, utvar, email, stat, adresa, tel, dat_zmena, zmenu_prov ) VALUES ( :ixs_cau, :jmeno, :id_cert, :otisk, :dat_od, :dat_do, :priz_akr, :aktivita, :ulice, :poznamka, :obec, :firma, :utvar, :email, :stat, :adresa, :tel, :dat_zmena, :zmenu_prov ) ",
                        new GWflscauDto()
                        {
                            ixs_cau = výsl_ixs_cau,
                            jmeno = výsl_jméno_subjektu,
                            id_cert = výsl_ident_subjektu,
                            otisk = výsl_otisk,
                            dat_od = výsl_datum_platnosti_od,
                            dat_do = výsl_datum_platnosti_do,
                            priz_akr = výsl_příznak_akřceskky,
                            aktivita = výsl_aktivita,
                            ulice = výsl_ulice,
                            poznamka = výsl_poznamka,
                            obec = výsl_obec,
                            firma = výsl_firma,
                            utvar = výsl_útvar,
                            email = výsl_email,
                            stat = výsl_stat,
                            adresa = výsl_adresa,
                            tel = výsl_telefon,
                            dat_zmena = new Telvovio.General.GDateTimeCurrent(),
                            zmenu_prov = výsl_zmenu_prov
                        });

                    grSqlB.DbCommand(21300407, "INSERT INTO vas.wfldcau ( ixs_cau, typ_souboru_cert ) VALUES ( :ixs_cau, :typ_souboru_cert  )",
                        new GWfldcauDto()
                        {
                            ixs_cau = výsl_ixs_cau,
                            typ_souboru_cert = "CER"
                        });
                    // UpdateBlob is an UPDATE keyed by ixs_cau, so the wfldcau row inserted just
                    // above must exist first or the bytes land nowhere.
                    DbUpdateBlobWfldcau(výsl_ixs_cau, ref tsp.X509CertificateContent);


                }
                else //certifikáty jsou již nahrány, pouze změňme datum platnosti
                {
                    // A 12-character buffer that DbSelect fills with the existing row's key.
                    GString ixs_cau = new GString(12);
                    grSqlB.DbSelect(21300409, @"SELECT ixs_cau FROM vas.wflscau WHERE jmeno = :jmeno AND id_cert = :id_cert AND otisk = :otisk ",
                        new { jmeno = výsl_jméno_subjektu, id_cert = výsl_ident_subjektu, otisk = výsl_otisk },
                        new { ixs_cau = ixs_cau });

                    // Only the validity end, flags, change info and note are refreshed; dat_od,
                    // the address fields and the stored BLOB keep their old values.
                    grSqlB.DbCommand(21300408, @"UPDATE vas.wflscau SET dat_do = :dat_do, priz_akr = :priz_akr, aktivita = :aktivita, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov, poznamka = :poznamka WHERE jmeno = :jmeno AND id_cert = :id_cert AND otisk = :otisk",
                    new
                    {
                        jmeno = výsl_jméno_subjektu,
                        id_cert = výsl_ident_subjektu,
                        otisk = výsl_otisk,
                        dat_do = výsl_datum_platnosti_do,
                        priz_akr = výsl_příznak_akřceskky,
                        aktivita = výsl_aktivita,
                        dat_zmena = new Telvovio.General.GDateTimeCurrent(),
                        zmenu_prov = výsl_zmenu_prov,
                        poznamka = výsl_poznamka
                    });
                    // Commits after each update inside the loop, so if DbSave later rolls back,
                    // only the work done after the most recent such commit is undone.
                    moDatabase.Commit();
                }
            }
        }



        /// <summary>
        /// Vložit BLOB z pole bytů do tabulky "vas"."wfldcau"
        /// </summary>
        private void DbUpdateBlobWfldcau(string a_ixs_cau, ref byte[] a_blob)
        {
            // Wraps the certificate bytes in a stream for the stream-based overload.
            Stream moBlobStream = new MemoryStream(a_blob);
            DbUpdateBlobWfldcau(a_ixs_cau, ref moBlobStream);
        }
        /// <summary>
        /// Vložit BLOB ze streamu do tabulky "vas"."wfldcau"
        /// </summary>
        private void DbUpdateBlobWfldcau(string a_ixs_cau, ref Stream a_MStream)
        {
            // The placeholders are positional: the stream fills kopie and the key selects the row.
            moDatabase.SQL.UpdateBlob("UPDATE vas.wfldcau SET kopie = ? WHERE ixs_cau = ? ",
                        a_MStream, new GString(a_ixs_cau));
        }




        /// <summary>
        /// Splits a DN on commas and semicolons that fall outside double quotes. A backslash keeps
        /// itself and the next character in the component, and each key keeps its first value. For
        /// example, CN="Doe, J", O=X gives CN = Doe, J and O = X, because the comma inside the
        /// quotes is read in InQuotedString state.
        /// </summary>
        private void ParseDN(string dnString, ref System.Collections.Hashtable a_dns_items)
        {
            string item = "";
            // Replaces whatever table the caller passed in.
            a_dns_items = new Hashtable();

            //Parse the DN into its components
            ParserState state = ParserState.LookingForSeparator;
            System.Text.StringBuilder b = new System.Text.StringBuilder();
            for (int i = 0; i < dnString.Length; i++)
            {
                switch (state)
                {
                    case ParserState.LookingForSeparator:
                        if ((dnString[i] == ',') || (dnString[i] == ';'))
                        {
                            item = b.ToString();

                            // The key and value come from GStrFce.CutTo and CutFrom on "=", and
                            // both are trimmed.
                            string akt_klíč = Telvovio.General.GStrFce.CutTo(item, "=", false).Trim();
                            string akt_hodnota = Telvovio.General.GStrFce.CutFrom(item, "=", false).Trim();

                            // A repeated key is skipped, so with two OU components the first one
                            // wins; Hashtable.Add would throw on the duplicate otherwise.
                            if (!a_dns_items.ContainsKey(akt_klíč))
                            {
                                if (akt_hodnota.StartsWith("\"") && akt_hodnota.EndsWith("\""))
                                {
                                    // Only surrounding quotes are removed; escaped characters
                                    // inside keep their backslashes.
                                    akt_hodnota = akt_hodnota.Substring(1, akt_hodnota.Length - 2);
                                }
                                a_dns_items.Add(akt_klíč, akt_hodnota);
                            }

                            b = new System.Text.StringBuilder();
                        }
                        else
                        {
                            b.Append(dnString[i]);
                            // The string indexer throws IndexOutOfRangeException when the
                            // backslash is the last character, and that is reported as an
                            // ArgumentException.
                            if (dnString[i] == '\\')
                            {
                                try
                                {
                                    b.Append(dnString[++i]);
                                }
                                catch (IndexOutOfRangeException)
                                {
                                    throw new ArgumentException("Invalid DN: DNs aren't allowed to end with an escape character.", dnString);
                                }
                            }
                            else if (dnString[i] == '"')
                            {
                                // The opening quote stays in the buffer, which lets the later
                                // StartsWith/EndsWith check strip it.
                                state = ParserState.InQuotedString;
                            }
                        }
                        break;

                    case ParserState.InQuotedString:
                        b.Append(dnString[i]);
                        if (dnString[i] == '\\')
                        {
                            try
                            {
                                b.Append(dnString[++i]);
                            }
                            catch (IndexOutOfRangeException)
                            {
                                throw new ArgumentException("Invalid DN: DNs aren't allowed to end with an escape character.", dnString);
                            }
                        }
                        else if (dnString[i] == '"')
                        {
                            state = ParserState.LookingForSeparator;
                        }
                        break;
                }
            }

            // The last component has no trailing separator, so it is handled here; an empty
            // buffer, from an empty DN or a trailing comma, adds nothing.
            item = b.ToString();
            if (item != "")
            {
                string akt_klíč = Telvovio.General.GStrFce.CutTo(item, "=", false).Trim();
                string akt_hodnota = Telvovio.General.GStrFce.CutFrom(item, "=", false).Trim();

                if (!a_dns_items.ContainsKey(akt_klíč))
                {
                    if (akt_hodnota.StartsWith("\"") && akt_hodnota.EndsWith("\""))
                    {
                        akt_hodnota = akt_hodnota.Substring(1, akt_hodnota.Length - 2);
                    }
                    a_dns_items.Add(akt_klíč, akt_hodnota);
                }
            }

            // This check comes after the final component has been added, so the caller's table is
            // already replaced and filled when the exception is thrown.
            if (state == ParserState.InQuotedString)
            {
                throw new ArgumentException("Invalid DN: Unterminated quoted string.", dnString);
            }
        }
    }
}

namespace Telvovio.Adm.Server
{
    /// <summary>
    /// Signature for a log writer that takes the text and returns a bool.
    /// </summary>
    public delegate bool GWriteLog(string a_text);
}
