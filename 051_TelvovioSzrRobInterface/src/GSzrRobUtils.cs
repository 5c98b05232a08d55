/*
 * Turns the request and response objects of two ROB reading operations, search by personal data
 * and read by AIFO, into readable text. Request formatters build one line of "Label: value "
 * pairs, skip empty fields and return an empty string for a null request. Response formatters
 * build indented multi-line text by descending from the response through OdpovedInfo, Status and
 * RobOdpoved down to person, document and address data, each level calling the next. A null part
 * there becomes a "... is null" marker instead of an empty string. The methods keep no state, so
 * they can be called in any order.
 */
using System;
using System.Linq;
using System.Text;
using Telvovio.Iszr.Interface;

namespace Telvovio.SzrRob.Interface
{
    /// <summary>
    /// Nested results are appended after a label, so each embedded part brings its own header line
    /// and line breaks; its inner lines keep their own two-space indent rather than being indented
    /// further.
    /// </summary>
    public class GSzrRobUtils
    {

        /// <summary>
        /// Each present field adds one "Label: value " pair, so the result always ends with a
        /// space. A null request, a null data block or a request whose fields are all empty gives
        /// an empty string.
        /// </summary>
        public static string FormatRobCtiPodleUdajuTypeZadost(RobCtiPodleUdajuTypeZadost zadost)
        {

            if (zadost == null)
            {
                return String.Empty;
            }

            if (zadost.RobCtiPodleUdajuData == null)
            {
                return String.Empty;
            }

            StringBuilder sb = new StringBuilder();

            if (zadost.RobCtiPodleUdajuData != null)
            {
                RobCtiPodleUdajuDataType data = zadost.RobCtiPodleUdajuData;

                if (!string.IsNullOrEmpty(data.DatovaSchrankaId))
                {
                    sb.Append("Datová schránka ID: ").Append(data.DatovaSchrankaId).Append(" ");
                }

                if (data.DatumNarozeni.HasValue)
                {
                    // The fixed pattern keeps only the date and drops any time part, so 7 March
                    // 1980 at 14:30 gives "Datum narození: 1980-03-07 ".
                    sb.Append("Datum narození: ").Append(data.DatumNarozeni.Value.ToString("yyyy-MM-dd")).Append(" ");
                }

                if (data.DatumPravniMociUmrti.HasValue)
                {
                    sb.Append("Datum právní moci úmrtí: ").Append(data.DatumPravniMociUmrti.Value.ToString("yyyy-MM-dd")).Append(" ");
                }

                if (data.DatumUmrti.HasValue)
                {
                    sb.Append("Datum úmrtí: ").Append(data.DatumUmrti.Value.ToString("yyyy-MM-dd")).Append(" ");
                }

                // Doklad, MistoNarozeni and MistoUmrti are written through their ToString(), so
                // the text shown depends on how those types implement it.
                if (data.Doklad != null)
                {
                    sb.Append("Doklad: ").Append(data.Doklad.ToString()).Append(" ");
                }

                if (data.MistoNarozeni != null)
                {
                    sb.Append("Místo narození: ").Append(data.MistoNarozeni.ToString()).Append(" ");
                }

                if (data.MistoUmrti != null)
                {
                    sb.Append("Místo úmrtí: ").Append(data.MistoUmrti.ToString()).Append(" ");
                }

                if (!string.IsNullOrEmpty(data.Prijmeni))
                {
                    sb.Append("Příjmení: ").Append(data.Prijmeni).Append(" ");
                }

                if (!string.IsNullOrEmpty(data.Jmeno))
                {
                    sb.Append("Jméno: ").Append(data.Jmeno).Append(" ");
                }

                // The value 0 counts as unset and is left out; any other value is appended as
                // Append renders it.
                if (data.Obcanstvi != 0)
                {
                    sb.Append("Občanství: ").Append(data.Obcanstvi).Append(" ");
                }

            }

            return sb.ToString();


        }


        /// <summary>
        /// The two maximum-record pairs are written every time, whatever their values. SeznamUdaju
        /// and SeznamUdajuKodRpp are added only when they are non-null and non-empty, joined with
        /// ", ", so the items A and B give "Seznam údajů: A, B ".
        /// </summary>
        public static string FormatAutorizaceType1(AutorizaceType1 autorizace)
        {
            if (autorizace == null)
            {
                return String.Empty;
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("Maximální počet záznamů: ").Append(string.Join(", ", autorizace.MaximalniPocetZaznamu)).Append(" ");
            sb.Append("Maximální počet záznamů specifikován: ").Append(string.Join(", ", autorizace.MaximalniPocetZaznamuSpecified)).Append(" ");

            if (autorizace.SeznamUdaju != null && autorizace.SeznamUdaju.Length > 0)
            {
                sb.Append("Seznam údajů: ").Append(string.Join(", ", autorizace.SeznamUdaju)).Append(" ");
            }

            if (autorizace.SeznamUdajuKodRpp != null && autorizace.SeznamUdajuKodRpp.Length > 0)
            {
                sb.Append("Seznam údajů kód: ").Append(string.Join(", ", autorizace.SeznamUdajuKodRpp)).Append(" ");
            }

            return sb.ToString();
        }

        /// <summary>
        /// AIS is written every time, while its Specified flag appears only when true and Subjekt
        /// only when non-empty. The same object is then passed to FormatZadostInfo, which appends
        /// its own pairs, including its own AIS and Subjekt pairs, after these.
        /// </summary>
        public static string FormatZadostInfoIszr(ZadostInfoIszrType info)
        {
            if (info == null)
            {
                return String.Empty;
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("AIS: ").Append(info.Ais).Append(" ");

            if (info.AisSpecified)
            {
                sb.Append("AIS Specified: ").Append(info.AisSpecified).Append(" ");
            }

            if (!string.IsNullOrEmpty(info.Subjekt))
            {
                sb.Append("Subjekt: ").Append(info.Subjekt).Append(" ");
            }

            sb.Append(FormatZadostInfo(info));
            return sb.ToString();
        }

        /// <summary>
        /// Each string field is written only when non-null and non-empty, and the pairs always come
        /// in the same fixed order. AIS is tested through its text form instead of its raw value.
        /// </summary>
        public static string FormatZadostInfo(ZadostInfoType info)
        {
            if (info == null)
            {
                return String.Empty;
            }

            StringBuilder sb = new StringBuilder();

            if (!string.IsNullOrEmpty(info.Agenda))
            {
                sb.Append("Agenda: ").Append(info.Agenda).Append(" ");
            }

            if (!string.IsNullOrEmpty(info.AgendovaRole))
            {
                sb.Append("Agendova Role: ").Append(info.AgendovaRole).Append(" ");
            }

            if (!string.IsNullOrEmpty(info.Ovm))
            {
                sb.Append("OVM: ").Append(info.Ovm).Append(" ");
            }

            if (!string.IsNullOrEmpty(info.Ais.ToString()))
            {
                sb.Append("AIS: ").Append(info.Ais).Append(" ");
            }

            if (info.AisSpecified)
            {
                sb.Append("AIS Specified: ").Append(info.AisSpecified).Append(" ");
            }

            if (!string.IsNullOrEmpty(info.Subjekt))
            {
                sb.Append("Subjekt: ").Append(info.Subjekt).Append(" ");
            }

            if (!string.IsNullOrEmpty(info.Uzivatel))
            {
                sb.Append("Uživatel: ").Append(info.Uzivatel).Append(" ");
            }

            if (!string.IsNullOrEmpty(info.DuvodUcel))
            {
                sb.Append("Důvod/Učel: ").Append(info.DuvodUcel).Append(" ");
            }

            if (!string.IsNullOrEmpty(info.AgendaZadostId))
            {
                sb.Append("Agenda Žádost ID: ").Append(info.AgendaZadostId).Append(" ");
            }

            if (!string.IsNullOrEmpty(info.PredchoziZadostId))
            {
                sb.Append("Předchozí Žádost ID: ").Append(info.PredchoziZadostId).Append(" ");
            }

            if (!string.IsNullOrEmpty(info.IszrZadostId))
            {
                sb.Append("ISZR Žádost ID: ").Append(info.IszrZadostId).Append(" ");
            }

            return sb.ToString();
        }




        /// <summary>
        /// A null response gives the text "Response is null" instead of an empty string, so the
        /// absence shows up in the output. Otherwise the text is a header line followed by the
        /// formatted OdpovedInfo and RobOdpoved.
        /// </summary>
        public static string FormatRobCtiPodleUdajuResponseType(RobCtiPodleUdajuResponseType response)
        {
            if (response == null)
            {
                return "Response is null";
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("RobCtiPodleUdajuResponseType:");
            sb.AppendLine("  OdpovedInfo: " + FormatOdpovedInfoType(response.OdpovedInfo));
            sb.AppendLine("  RobOdpoved: " + FormatRobOdpovedType(response.RobOdpoved));

            return sb.ToString();
        }

        /// <summary>
        /// CasOdpovedi is formatted by string interpolation, so the date and time text follows the
        /// current culture.
        /// </summary>
        private static string FormatOdpovedInfoType(OdpovedInfoType odpovedInfo)
        {
            if (odpovedInfo == null)
            {
                return "OdpovedInfo is null";
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("OdpovedInfoType:");
            sb.AppendLine("  IszrZadostId: " + odpovedInfo.IszrZadostId);
            sb.AppendLine($"  CasOdpovedi: {odpovedInfo.CasOdpovedi}");
            sb.AppendLine("  Status: " + FormatStatusType(odpovedInfo.Status));

            return sb.ToString();
        }

        /// <summary>
        /// Public because it is also useful on its own. The result code comes first, then the
        /// detail list, which goes through the overload chosen by the array's element type.
        /// </summary>
        public static string FormatStatusType(StatusType status)
        {
            if (status == null)
            {
                return "Status is null";
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("StatusType:");
            sb.AppendLine($"  VysledekKod: {status.VysledekKod}");
            sb.AppendLine("  VysledekDetail: " + FormatVysledekDetailTypeArray(status.VysledekDetail));

            return sb.ToString();
        }

        /// <summary>
        /// Three overloads with the same body handle three distinct detail element types, and the
        /// compiler picks one by the argument's declared type. Null and empty arrays give the same
        /// marker. Elements are not null-checked, so a null element would throw
        /// NullReferenceException when its sub-code is read.
        /// </summary>
        private static string FormatVysledekDetailTypeArray(StatusTypeVysledekDetail[] vysledekDetailArray)
        {
            if (vysledekDetailArray == null || vysledekDetailArray.Length == 0)
            {
                return "VysledekDetail is null or empty";
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("VysledekDetailType[]:");

            foreach (StatusTypeVysledekDetail vysledekDetail in vysledekDetailArray)
            {
                sb.AppendLine($"  VysledekSubKod: {vysledekDetail.VysledekSubKod}");
                sb.AppendLine("  VysledekPopis: " + vysledekDetail.VysledekPopis);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Used by FormatAplikacniStatusType for the application-level status details of the data
        /// response.
        /// </summary>
        private static string FormatRobAplikacniStatusTypeVysledekDetailArray(RobAplikacniStatusTypeVysledekDetail[] vysledekDetailArray)
        {
            if (vysledekDetailArray == null || vysledekDetailArray.Length == 0)
            {
                return "VysledekDetail is null or empty";
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("VysledekDetailType[]:");

            foreach (RobAplikacniStatusTypeVysledekDetail vysledekDetail in vysledekDetailArray)
            {
                sb.AppendLine($"  VysledekSubKod: {vysledekDetail.VysledekSubKod}");
                sb.AppendLine("  VysledekPopis: " + vysledekDetail.VysledekPopis);
            }

            return sb.ToString();
        }
        /// <summary>
        /// Same output shape as the other two overloads, for arrays of VysledekDetailType.
        /// </summary>
        private static string FormatVysledekDetailTypeArray(VysledekDetailType[] vysledekDetailArray)
        {
            if (vysledekDetailArray == null || vysledekDetailArray.Length == 0)
            {
                return "VysledekDetail is null or empty";
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("VysledekDetailType[]:");

            foreach (VysledekDetailType vysledekDetail in vysledekDetailArray)
            {
                sb.AppendLine($"  VysledekSubKod: {vysledekDetail.VysledekSubKod}");
                sb.AppendLine("  VysledekPopis: " + vysledekDetail.VysledekPopis);
            }

            return sb.ToString();
        }


        /// <summary>
        /// One of two private overloads that differ only in the RobOdpoved type of each operation.
        /// This one forwards the search-by-data payload.
        /// </summary>
        private static string FormatRobOdpovedType(RobCtiPodleUdajuResponseTypeRobOdpoved robOdpoved)
        {
            if (robOdpoved == null)
            {
                return "RobOdpoved is null";
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("RobOdpovedType:");
            sb.AppendLine("  RobCtiPodleUdajuDataResponse: " + FormatRobCtiPodleUdajuDataResponseType(robOdpoved.RobCtiPodleUdajuDataResponse));

            return sb.ToString();
        }

        /// <summary>
        /// The application status is written before the list of found persons. A null argument
        /// gives a marker line instead of throwing.
        /// </summary>
        public static string FormatRobCtiPodleUdajuDataResponseType(RobCtiPodleUdajuDataResponseType dataResponse)
        {
            if (dataResponse == null)
            {
                return "RobCtiPodleUdajuDataResponseType is null";
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("RobCtiPodleUdajuDataResponseType:");
            sb.AppendLine("  AplikacniStatus: " + FormatAplikacniStatusType(dataResponse.RobAplikacniStatus));
            sb.AppendLine("  NalezeneOsoby: " + FormatNalezeneOsobyType(dataResponse.Osoba));

            return sb.ToString();
        }

        /// <summary>
        /// Reads the result code from VysledekRobKodType and passes the details to the
        /// RobAplikacniStatusTypeVysledekDetail overload.
        /// </summary>
        private static string FormatAplikacniStatusType(RobAplikacniStatusType aplikacniStatus)
        {
            if (aplikacniStatus == null)
            {
                return "AplikacniStatus is null";
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("AplikacniStatusType:");
            sb.AppendLine($"  VysledekKod: {aplikacniStatus.VysledekRobKodType}");
            sb.AppendLine("  VysledekDetail: " + FormatRobAplikacniStatusTypeVysledekDetailArray(aplikacniStatus.VysledekDetail));

            return sb.ToString();
        }

        /// <summary>
        /// A null array gives a marker, while an empty array gives only the header line because the
        /// loop adds nothing. A null element is handled by the per-person method, which returns
        /// "Osoba is null".
        /// </summary>
        private static string FormatNalezeneOsobyType(RobCtiPodleUdajuDataResponseTypeOsoba[] nalezeneOsoby)
        {
            if (nalezeneOsoby == null)
            {
                return "NalezeneOsoby is null";
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("NalezeneOsobyType:");

            foreach (RobCtiPodleUdajuDataResponseTypeOsoba osoba in nalezeneOsoby)
            {
                sb.AppendLine("  Osoba: " + FormatRobCtiPodleUdajuDataResponseTypeOsoba(osoba));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Unlike its AIFO counterpart, this method writes no header line, so the first field
        /// follows the caller's "  Osoba: " label directly. Each scalar field is written only when
        /// its wrapper object is non-null, and then its Value is read. The collections appear only
        /// when non-empty.
        /// </summary>
        public static string FormatRobCtiPodleUdajuDataResponseTypeOsoba(RobCtiPodleUdajuDataResponseTypeOsoba osoba)
        {
            if (osoba == null)
            {
                return "Osoba is null";
            }

            StringBuilder sb = new StringBuilder();

            if (osoba.Jmeno != null)
            {
                sb.AppendLine("  Jmeno: " + osoba.Jmeno.Value);
            }

            if (osoba.Prijmeni != null)
            {
                sb.AppendLine("  Prijmeni: " + osoba.Prijmeni.Value);
            }

            if (osoba.AdresaPobytu != null)
            {
                sb.AppendLine("  AdresaPobytu: " + GetPropertiesAsString(osoba.AdresaPobytu));
            }

            if (osoba.Pohlavi != null)
            {
                sb.AppendLine($"  Pohlavi: {osoba.Pohlavi.Value}");
            }

            if (osoba.Telefon != null)
            {
                sb.AppendLine("  Telefon: " + osoba.Telefon.Value);
            }

            if (osoba.Email != null)
            {
                sb.AppendLine("  Email: " + osoba.Email.Value);
            }

            if (osoba.Certifikaty != null && osoba.Certifikaty.Length > 0)
            {
                sb.AppendLine("  Certifikaty:");

                foreach (CertifikatStavType certifikat in osoba.Certifikaty)
                {
                    // Item is written through interpolation, so the line shows that object's
                    // ToString() text.
                    sb.AppendLine($"    Certifikat: {certifikat.Item}");
                }
            }

            if (osoba.Doklady != null && osoba.Doklady.Length > 0)
            {
                sb.AppendLine("  Doklady:");

                foreach (DokladStavType doklad in osoba.Doklady)
                {
                    // Each document brings its own header and indented lines, which are embedded
                    // after the "    Doklad: " label.
                    sb.AppendLine("    Doklad: " + FormatDokladStavType(doklad));
                }
            }

            if (osoba.Obcanstvi != null && osoba.Obcanstvi.Length > 0)
            {
                sb.AppendLine("  Obcanstvi:");

                foreach (ObcanstviStavType obcanstvi in osoba.Obcanstvi)
                {
                    sb.AppendLine($"    Obcanstvi: {obcanstvi.Value}");
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// All six fields are written on every call. stavPlatnostDo is printed whatever its
        /// Specified flag says, and the flag is printed on the next line.
        /// </summary>
        public static string FormatDokladStavType(DokladStavType doklad)
        {
            if (doklad == null)
            {
                return "DokladStavType is null";
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DokladStavType:");
            sb.AppendLine($"  Stav: {doklad.stav}");
            sb.AppendLine($"  StavPlatnostDo: {doklad.stavPlatnostDo}");
            sb.AppendLine($"  StavPlatnostDoSpecified: {doklad.stavPlatnostDoSpecified}");
            sb.AppendLine("  Cislo: " + doklad.Cislo);
            sb.AppendLine("  Druh: " + doklad.Druh);
            sb.AppendLine($"  PlatnostDo: {doklad.PlatnostDo}");

            return sb.ToString();
        }

        /// <summary>
        /// One of two overloads picked by parameter type; this one is used for the address on both
        /// person outputs. The state, change time and office-address value come first, then the
        /// address value itself.
        /// </summary>
        public static string GetPropertiesAsString(AdresaPobytuStavType obj)
        {
            if (obj == null)
            {
                return "Object is null";
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("AdresaPobytuStavType:");
            sb.AppendLine($"  Stav: {obj.stav}");
            sb.AppendLine($"  ZmenaCas: {obj.zmenaCas}");
            sb.AppendLine($"  AdresaUradu: {obj.adresaUradu}");

            sb.AppendLine($"  Hodnota: {obj.Value}");
            return sb.ToString();
        }

        /// <summary>
        /// Returns an empty string for a null request, a null data block or a null Aifo. Otherwise
        /// it returns "Aifo: " followed by the multi-line text from the LokalniAifoType overload
        /// and a trailing space, so a line break sits in the middle of the result.
        /// </summary>
        public static string RobCtiAifoData(RobCtiAifoTypeZadost zadost)
        {

            if (zadost == null)
            {
                return String.Empty;
            }

            if (zadost.RobCtiAifoData == null)
            {
                return String.Empty;
            }

            StringBuilder sb = new StringBuilder();

            if (zadost.RobCtiAifoData != null)
            {
                RobCtiAifoDataType data = zadost.RobCtiAifoData;

                if (data.Aifo != null)
                {
                    sb.Append("Aifo: ").Append(GetPropertiesAsString(data.Aifo)).Append(" ");
                }

            }

            return sb.ToString();
        }
        /// <summary>
        /// The AIFO value is printed under the label "Stav".
        /// </summary>
        public static string GetPropertiesAsString(LokalniAifoType obj)
        {
            if (obj == null)
            {
                return "Object is null";
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("LokalniAifoType:");
            sb.AppendLine($"  Stav: {obj.Value}");

            return sb.ToString();
        }

        /// <summary>
        /// Same shape as the search-by-data response. Overload resolution on RobOdpoved's type
        /// sends the payload to the AIFO variant of FormatRobOdpovedType.
        /// </summary>
        public static string FormatRobCtiAifoResponseType(RobCtiAifoResponseType response)
        {
            if (response == null)
            {
                return "Response is null";
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("RobCtiAifoResponseType:");
            sb.AppendLine("  OdpovedInfo: " + FormatOdpovedInfoType(response.OdpovedInfo));
            sb.AppendLine("  RobOdpoved: " + FormatRobOdpovedType(response.RobOdpoved));

            return sb.ToString();
        }

        /// <summary>
        /// Forwards the AIFO read result, which holds a single person rather than an array.
        /// </summary>
        private static string FormatRobOdpovedType(RobCtiAifoResponseTypeRobOdpoved robOdpoved)
        {
            if (robOdpoved == null)
            {
                return "RobOdpoved is null";
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("RobOdpovedType:");
            sb.AppendLine("  RobCtiAifoDataResponse: " + FormatRobCtiAifoDataResponseType(robOdpoved.RobCtiAifoDataResponse));

            return sb.ToString();
        }
        /// <summary>
        /// Prints the same person fields by the same rules as
        /// FormatRobCtiPodleUdajuDataResponseType...Osoba, but starts with its own header line. A
        /// null argument gives "Osoba is null".
        /// </summary>
        public static string FormatRobCtiAifoDataResponseType(RobCtiAifoDataResponseType osoba)
        {
            if (osoba == null)
            {
                return "Osoba is null";
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("RobCtiAifoDataResponseType:");
            if (osoba.Jmeno != null)
            {
                sb.AppendLine("  Jmeno: " + osoba.Jmeno.Value);
            }

            if (osoba.Prijmeni != null)
            {
                sb.AppendLine("  Prijmeni: " + osoba.Prijmeni.Value);
            }

            if (osoba.AdresaPobytu != null)
            {
                sb.AppendLine("  AdresaPobytu: " + GetPropertiesAsString(osoba.AdresaPobytu));
            }

            if (osoba.Pohlavi != null)
            {
                sb.AppendLine($"  Pohlavi: {osoba.Pohlavi.Value}");
            }

            if (osoba.Telefon != null)
            {
                sb.AppendLine("  Telefon: " + osoba.Telefon.Value);
            }

            if (osoba.Email != null)
            {
                sb.AppendLine("  Email: " + osoba.Email.Value);
            }

            if (osoba.Certifikaty != null && osoba.Certifikaty.Length > 0)
            {
                sb.AppendLine("  Certifikaty:");

                foreach (CertifikatStavType certifikat in osoba.Certifikaty)
                {
                    // The certificate text comes from Item's ToString(), as it does in the
                    // search-by-data output.
                    sb.AppendLine($"    Certifikat: {certifikat.Item}");
                }
            }

            if (osoba.Doklady != null && osoba.Doklady.Length > 0)
            {
                sb.AppendLine("  Doklady:");

                foreach (DokladStavType doklad in osoba.Doklady)
                {
                    sb.AppendLine("    Doklad: " + FormatDokladStavType(doklad));
                }
            }

            if (osoba.Obcanstvi != null && osoba.Obcanstvi.Length > 0)
            {
                sb.AppendLine("  Obcanstvi:");

                // Each citizenship is written through its Value on its own line, and only when the
                // array is non-empty.
                foreach (ObcanstviStavType obcanstvi in osoba.Obcanstvi)
                {
                    sb.AppendLine($"    Obcanstvi: {obcanstvi.Value}");
                }
            }

            return sb.ToString();
        }

    }
}
