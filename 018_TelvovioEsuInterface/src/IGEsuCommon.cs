using System;
using System.Text;

using Telvovio.General;

namespace Telvovio.Esu.Interface
{
    public class IGEsuCommon
    {
        #region PouzivatKontaktniAdresuDleTypuEsu
        /// <summary>
        /// Metoda ověří zda daný subjekt eu použí v aplikaci kontaktní adresu
        /// Případně v odpovídajících funkcích použije přichozí adresu
        /// Případně v odpovídajících funkcích session bude posuzovat v ohledem na adresy
        /// </summary>
        /// <param name="typEsu">Typ subjektu eu</param>
        /// <returns>Vraci true, pokud by se mělo pracovat s kontaktní adresou</returns>
        public static bool PouzivatKontaktniAdresuDleTypuEsu(int typEsu)
        {
            // Only subject type 20 uses the contact address; every other type, including unknown
            // ones, returns false.
            if (typEsu == 20)
                return true;

            return false;
        }
        #endregion


        #region ExtRegShodnostPolozek
        /// <summary>
        /// Funkce posoudi, zda se hodnoty ping otazky shoduji
        /// </summary>
        /// <param name="hodnotaGinis"></param>
        /// <param name="hodnotaExt"></param>
        /// <param name="rozdil"> 
        /// 0-Shoda, 
        /// 1-Maly rozdil, 
        /// 2-Vyznamny rozdil); 
        /// </param>
        /// <param name="rozdil_txt">Textovy popis vysledku</param>
        /// <param name="ignorujMaleRozdily">Pokud je false, pak malé rozdíly se vrací jako velké. Používá např. registr Lex</param>
        /// <param name="ignorujZaverecnaCisla">Metoda ignoruje v textech číslo na závěr textu</param>
        /// <returns>Vrací true, když id parametrů je platné. </returns>
        public static bool ExtRegShodnostPolozek(string hodnotaGinis, string hodnotaExt, out short rozdil, out string rozdil_txt, bool ignorujMaleRozdily, bool ignorujZaverecnaCisla = false)
        {
            bool retVal = false;
            // The defaults are a significant difference with false returned; this covers a null or
            // empty local value against a non-empty external one, and the reverse.
            rozdil = 2;
            rozdil_txt = ("Významný rozdíl");

            if (hodnotaGinis != null)
                hodnotaGinis = hodnotaGinis.Trim();
            if (hodnotaExt != null)
                hodnotaExt = hodnotaExt.Trim();

            // A missing external value wins over everything else: rozdil is -1 and the result is
            // true, whatever the local value is.
            if (hodnotaExt == null)
            {
                retVal = true;
                rozdil = -1;
                rozdil_txt = ("Není v registru");
            }
            else
            {
                // When both values are empty after trimming, they count as a match.
                if (hodnotaGinis == "" && hodnotaExt == "")
                {
                    retVal = true;
                    rozdil = 0;
                    rozdil_txt = ("Shoda");
                }
                // The fuzzy comparison runs only when both values are non-empty.
                if (hodnotaGinis != null && hodnotaGinis != "" && hodnotaExt != "")
                {
                    // 90% shoda na text vede na představu "Malý rozdíl"
                    string txt1, txt1odebraneCislo;
                    string stringPom = hodnotaGinis;
                    // The values are normalised by turning line breaks into spaces, lowercasing,
                    // and dropping dots, commas and double quotes. For example "Obec Nová\nVes."
                    // and "OBEC NOVÁ VES" both become "obec nová ves".
                    stringPom = stringPom.Replace("\n", " ").Replace("\r", " ");
                    stringPom = stringPom.ToLower().Trim().Replace(".", "");
                    stringPom = stringPom.ToLower().Trim().Replace(",", "");
                    stringPom = stringPom.Replace("\"", "");
                    txt1 = stringPom;

                    // The trailing number is removed while spaces are still present, because
                    // GetTextBezZaverecnehoCisla splits on spaces; removing spaces first would
                    // merge the number into the last word.
                    if (ignorujZaverecnaCisla)
                    {
                        txt1odebraneCislo = GetTextBezZaverecnehoCisla(txt1);
                    }
                    else
                    {
                        txt1odebraneCislo = txt1;
                    }

                    // The final form has all spaces removed, so "nová ves" and "novaves" differ
                    // only by the accent, while "nová ves" and "nováves" are equal.
                    txt1 = stringPom.ToLower().Trim().Replace(" ", "");

                    string txt2, txt2odebraneCislo;
                    stringPom = hodnotaExt;
                    stringPom = stringPom.Replace("\n", " ").Replace("\r", " ");
                    stringPom = stringPom.ToLower().Trim().Replace(".", "");
                    stringPom = stringPom.ToLower().Trim().Replace(",", "");
                    stringPom = stringPom.Replace("\"", "");
                    txt2 = stringPom;

                    if (ignorujZaverecnaCisla)
                    {
                        txt2odebraneCislo = GetTextBezZaverecnehoCisla(txt2);
                    }
                    else
                    {
                        txt2odebraneCislo = txt2;
                    }

                    txt2 = stringPom.ToLower().Trim().Replace(" ", "");

                    // A trailing number is removed from one side at a time only. "firma 2" matches
                    // "firma", but "firma 2" does not match "firma 3".
                    if (txt1 == txt2 || txt1 == txt2odebraneCislo.Replace(" ", "") || txt1odebraneCislo.Replace(" ", "") == txt2)
                    {
                        retVal = true;
                        // When ignorujMaleRozdily is true, rozdil becomes 0 but the text still
                        // says "Malý rozdíl".
                        if (ignorujMaleRozdily)
                        {
                            rozdil = 0;
                        }
                        else
                        {
                            rozdil = 1;
                        }
                        rozdil_txt = ("Malý rozdíl");
                    }

                    // 100% shoda na text vede na představu "Shoda"
                    if (hodnotaGinis.Trim() == hodnotaExt.Trim())
                    {
                        retVal = true;
                        rozdil = 0;
                        rozdil_txt = ("Shoda");
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Metoda vrací string bez závěrečného čísla, pokud bylo číslo detekováno. V ostatních případech vrací pouze ořezaný text
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private static string GetTextBezZaverecnehoCisla(string text)
        {
            text = text.Trim();
            bool zaverecneCisloProvedenoOdebrani = false;

            // The text is already trimmed, so the last element is never empty; a one-word text is
            // its own last part.
            string[] textArray = text.Split(' ');
            string posledniCast = textArray[textArray.Length - 1];

            int cislo = 0;
            if (int.TryParse(posledniCast, out cislo)) //Pokud je paremetr číslo, pak test odebereme                    
            {
                // Only positive integers are removed. "sklad 0" and "sklad -3" are kept whole,
                // while "sklad 12" becomes "sklad". A text that is only "12" becomes empty.
                if (cislo > 0) //Pokud je platne kladne cislo. Nula se nebere v potaz.
                {
                    zaverecneCisloProvedenoOdebrani = true;
                }
            }

            if (zaverecneCisloProvedenoOdebrani)
            {
                return text.Substring(0, text.Length - posledniCast.Length).Trim();
            }

            return text.Trim();
        }

        #endregion


        #region UpravHodnotyVPolicku
        /// <summary>
        /// Upravi hodnoty, aby se zobrazily peticlce
        /// </summary>
        /// <param name="vstup"></param>
        /// <returns></returns>
        public static string UpravHodnotyVPolicku(string vstup)
        {
            // Only tab characters are removed; other whitespace stays. A null input throws.
            return vstup.Replace("\t", "");
        }
        #endregion


        #region FormatOwInfo
        /// <summary>
        /// Naformátuje podpůrný subjekt nabízený registrem UVOS (dbOwnerInfo2)
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static string FormatOwInfo(Ids2.Interface.v3xsd.tDbOwnerInfoExt2 info)
        {
            // A null owner record gives an empty string, not an exception.
            if (info == null)
            {
                return string.Empty;
            }

            // Fields appear in a fixed order, and each present field is followed by a space, so
            // the result ends with a trailing space. For example "IČO: 123 Název: ABC ".
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (!string.IsNullOrEmpty(info.ic))
            {
                sb.Append("IČO: ").Append(info.ic).Append(" ");
            }
            if (!string.IsNullOrEmpty(info.firmName))
            {
                sb.Append("Název: ").Append(info.firmName).Append(" ");
            }
            // dbType is checked for null rather than emptiness because it is not a string; its
            // ToString text is shown as it is.
            if (info.dbType != null)
            {
                sb.Append("Typ: ").Append(info.dbType.ToString()).Append(" ");
            }
            if (!string.IsNullOrEmpty(info.dbID))
            {
                sb.Append("ID: ").Append(info.dbID).Append(" ");
            }
            if (!string.IsNullOrEmpty(info.pnGivenNames))
            {
                sb.Append("Jméno: ").Append(info.pnGivenNames).Append(" ");
            }
            if (!string.IsNullOrEmpty(info.pnLastName))
            {
                sb.Append("Příjmení: ").Append(info.pnLastName).Append(" ");
            }
            if (!string.IsNullOrEmpty(info.biCity))
            {
                sb.Append("Město narození: ").Append(info.biCity).Append(" ");
            }
            if (!string.IsNullOrEmpty(info.biCounty))
            {
                sb.Append("Kraj narození: ").Append(info.biCounty).Append(" ");
            }
            if (!string.IsNullOrEmpty(info.biState))
            {
                sb.Append("Stát narození: ").Append(info.biState).Append(" ");
            }
            if (!string.IsNullOrEmpty(info.adCity))
            {
                sb.Append("Město: ").Append(info.adCity).Append(" ");
            }
            if (!string.IsNullOrEmpty(info.adStreet))
            {
                sb.Append("Ulice: ").Append(info.adStreet).Append(" ");
            }
            if (!string.IsNullOrEmpty(info.adNumberInStreet))
            {
                sb.Append("Číslo v ulici: ").Append(info.adNumberInStreet).Append(" ");
            }
            if (!string.IsNullOrEmpty(info.adNumberInMunicipality))
            {
                sb.Append("Číslo v obci: ").Append(info.adNumberInMunicipality).Append(" ");
            }
            if (!string.IsNullOrEmpty(info.adZipCode))
            {
                sb.Append("PSČ: ").Append(info.adZipCode).Append(" ");
            }
            if (!string.IsNullOrEmpty(info.adState))
            {
                sb.Append("Stát: ").Append(info.adState).Append(" ");
            }
            if (!string.IsNullOrEmpty(info.nationality))
            {
                sb.Append("Národnost: ").Append(info.nationality).Append(" ");
            }
            if (!string.IsNullOrEmpty(info.dbState))
            {
                sb.Append("Stav: ").Append(info.dbState).Append(" ");
            }

            return sb.ToString();
        }
        #endregion



    }
}
