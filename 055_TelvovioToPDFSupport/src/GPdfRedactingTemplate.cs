/*
 * Defines named detectors that mark extracted words for redaction: Czech birth numbers, bank
 * account numbers and e-mail addresses. Each template pairs a localized display name and a type
 * key with a delegate that walks all words of all pages. The delegate sets IsRedacted on each word
 * whose trimmed text passes its check. Words are only ever marked here, never unmarked, so running
 * several templates adds up their hits. The birth number check validates the format, the date
 * encoded in the first six digits and, for ten-digit numbers, a divisibility-by-11 check digit.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Telvovio.General;

namespace Telvovio.ToPDF.Support
{
    public class GPdfRedactingTemplateDto : IGDto
    {
        public String name;
        public String type;
    }

    public class GPdfRedactingTemplate
    {
        public String Name;
        public String Type;
        /// <summary>
        /// Executors receive the shared page list and mark matches in place through
        /// GPdfWord.IsRedacted; they return nothing.
        /// </summary>
        public delegate void TemplateExecutor(List<GPdfPage> pagesToRedact);

        public TemplateExecutor TemplateExecutorDel;

        public GPdfRedactingTemplate(String name, String type, TemplateExecutor executorDel)
        {
            Name = name;
            Type = type;
            TemplateExecutorDel = executorDel;
        }

        /// <summary>
        /// A new list with new template objects is built on every call. The type keys are what
        /// GRedactingUtils matches against the type requested by a DTO.
        /// </summary>
        public static List<GPdfRedactingTemplate> GetCommonTemplates()
        {
            return new List<GPdfRedactingTemplate>
            {
                new GPdfRedactingTemplate(GResources.GetResourceText(29550045), "birth_number_cz", CheckBirthNumber),
                new GPdfRedactingTemplate(GResources.GetResourceText(29550046), "bank_account_number", CheckBankAccount),
                new GPdfRedactingTemplate(GResources.GetResourceText(29550047), "email", CheckEmail)
            };
        }

        /// <summary>
        /// vrací true pokud je rok přestupný
        /// </summary>
        /// <param name="rok"></param>
        /// <returns></returns>
        private static bool IsPrestupnyRok(int rok)
        {
            // Gregorian rule: 2024 is a leap year, 1900 is not because it divides by 100 but not
            // by 400, and 2000 is because it divides by 400.
            if (rok % 4 == 0)
            {
                if (rok % 100 == 0)
                {
                    if (rok % 400 == 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Wraps the string check below for every word of every page.
        /// </summary>
        private static void CheckBirthNumber(List<GPdfPage> pages)
        {
            
            foreach (GPdfPage page in pages)
            {
                foreach (GPdfWord word in page.Words)
                {
                    if (CheckBirthNumber(word.WordText))
                    {
                        word.IsRedacted = true;
                    }
                }
            }
        }

        private static void CheckEmail(List<GPdfPage> pages)
        {
            foreach (GPdfPage page in pages)
            {
                foreach (GPdfWord word in page.Words)
                {
                    string pattern = @"\A(?:[a-z0-9!#$%&'*+/=?^_`{|}~-]+(?:\.[a-z0-9!#$%&'*+/=?^_`{|}~-]+)*@(?:[a-z0-9](?:[a-z0-9-]*[a-z0-9])?\.)+[a-z0-9](?:[a-z0-9-]*[a-z0-9])?)";                    

                    // The pattern has no end anchor, so any word that starts with an address-like
                    // text counts. Letters are matched regardless of case.
                    if(Regex.Match(TrimWord(word.WordText), pattern, RegexOptions.IgnoreCase).Success)
                    {
                        word.IsRedacted = true;
                    }
                }
            }
        }

        private static void CheckBankAccount(List<GPdfPage> pages)
        {
            foreach (GPdfPage page in pages)
            {
                foreach (GPdfWord word in page.Words)
                {
                    // An optional prefix of up to six digits and an optional hyphen, then 10 to 16
                    // digits, a slash and a four-digit code. With no anchors, a match anywhere
                    // inside the word counts; for example "19-2000145399/0800" matches.
                    string pattern = @"\d{0,6}\-{0,1}\d{10,16}\/\d{4}";
                    
                    if (Regex.Match(TrimWord(word.WordText), pattern).Success)
                    {
                        word.IsRedacted = true;
                    }
                }
            }
        }


        private static String TrimWord(String word)
        {
            // Strips whitespace, then leading '.', ':', ',' and '-' and trailing '.', ',' and '-'.
            // For example ":123456/7890," becomes "123456/7890". A trailing ':' stays.
            return word.Trim().TrimStart('.', ':', ',', '-').TrimEnd('.',',', '-');
        }
        /// <summary>
        /// Ověření formátu a platnosti rodného čísla.
        /// </summary>
        /// <param name="rc_cz">
        /// Rodné číslo nebo rodné číslo bez lomítka ve formátu YYMMDD/XXXX nebo YYMMDD/XXX nebo YYMMDDXXXX nebo YYMMDDXXX.
        /// </param>
        /// <returns>
        /// Platnost rodného čísla: true/false.
        /// </returns>
        static bool CheckBirthNumber(String rc_cz)
        {
            

            try
            {
                // The slash is removed before matching, so the optional '/' in the pattern below
                // never applies and "780123/4567" is checked as "7801234567".
                String numberWithoutTitles = TrimWord(rc_cz)
                    .Replace("/", "");

                // Anchored only at the start: at least nine leading digits are required, and
                // anything after them is left to the length check that follows.
                String pattern = @"^[0-9]\d{5}/?\d{3,4}";


                if (Regex.Match(numberWithoutTitles, pattern).Success)
                {
                    

                    // After slash removal only 9 or 10 characters are accepted.
                    if (numberWithoutTitles == null || numberWithoutTitles.Length < 9 || numberWithoutTitles.Length > 10)
                    {
                        
                        return false;
                    }

                    // The optional tenth character may be 'a' or 'A'; it is later treated as check
                    // digit 0.
                    Regex regex = new Regex(@"\d{9}[0-9aA]?");


                    if (!regex.IsMatch(numberWithoutTitles))
                    {
                        

                        return false;
                    }

                    // 1.) test data na den narození

                    // vytahnu si ze vstupniho textu, ktery uz je daný jen na cislice, rok narození
                    Int32 rokNarozeni = Convert.ToInt32(numberWithoutTitles.Substring(0, 2));

                    // A nine-digit number is only accepted for two-digit years below 54, which are
                    // counted in the 1900s.
                    if (numberWithoutTitles.Length == 9 && rokNarozeni >= 54)
                    {                        
                        return false;
                    }

                    // Century choice: nine digits means 19YY. Ten digits with YY of 54 or more
                    // means 19YY, otherwise 20YY; for example "0451011234" gives 2004.
                    if (numberWithoutTitles.Length == 9 || (numberWithoutTitles.Length == 10 && rokNarozeni >= 54))
                    {
                        rokNarozeni = rokNarozeni + 1900;
                    }
                    else
                    {
                        rokNarozeni = rokNarozeni + 2000;
                    }

                    // 2.) test dat na mesic
                    Int32 mesic = Convert.ToInt32(numberWithoutTitles.Substring(2, 2));

                    // Month offsets: for years after 2003, 70 and then 20 may be taken off, and 50
                    // is taken off for any year. For example 72 in 2004 becomes 2, 55 becomes 5
                    // and 23 in 2010 becomes 3, while 23 in 1980 stays 23 and fails.
                    if (mesic > 70 && rokNarozeni > 2003)
                    {
                        mesic = mesic - 70;
                    }
                    if (mesic > 50)
                    {
                        mesic = mesic - 50;
                    }
                    if (mesic > 20 && rokNarozeni > 2003)
                    {
                        mesic = mesic - 20;
                    }
                    if (mesic < 1 || mesic > 12)
                    {
                        return false;
                    }

                    // 3.) test dat na dny
                    Int32 den = Convert.ToInt32(numberWithoutTitles.Substring(4, 2));

                    // Days above 50 are reduced by 50, so 53 is checked as 3.
                    if (den > 50) den = den - 50;

                    if (den < 1 || den > 31)
                    {
                        
                        return false;
                    }
                    // April, June, September and November allow at most 30 days.
                    switch (mesic)
                    {
                        case 4:
                        case 6:
                        case 9:
                        case 11:
                            if (den > 30)
                            {
                                
                                return false;
                            }
                            break;
                    }
                    // February allows 29 days only in leap years of the full four-digit year
                    // computed above.
                    if (mesic == 2 && IsPrestupnyRok(rokNarozeni))
                    {
                        if (den > 29)
                        {
                           
                            return false;
                        }
                    }
                    else if (mesic == 2 && !IsPrestupnyRok(rokNarozeni))
                    {
                        if (den > 28)
                        {                            
                            return false;
                        }
                    }

                    // 3.) test rodnych cisel deleny 11 (modulo)

                    String ID = numberWithoutTitles;
                    // Nine digits always fit in Int32. Only ten-character numbers are checked: the
                    // tenth digit must equal the first nine digits modulo 11. For example
                    // 123456789 leaves remainder 5, so the tenth digit must be 5; remainder 10 is
                    // also accepted with a check digit of 0.
                    Int32 cisloOverit = Convert.ToInt32(ID.Substring(0, 9));
                    if (numberWithoutTitles.Length > 9)
                    {
                        String controlNumberString = ID.Substring(9, 1);
                        Int32 controlNumber = 0;

                        if (controlNumberString == "a" || controlNumberString == "A")
                        {
                            controlNumber = 0;
                        }
                        else
                        {
                            controlNumber = Convert.ToInt32(controlNumberString);
                        }

                        Int32 modulo = cisloOverit % 11;

                        if (modulo != controlNumber)
                        {
                            if (controlNumber == 0 && modulo == 10)
                            {
                                return true;
                            }
                            else
                            {                                
                                return false;
                            }
                        }
                    }

                    // text vyhodnocen jako platné rodné číslo 
                    
                    return true;


                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }

        }
    }
}
