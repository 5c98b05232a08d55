/*
 * Checks a bank account number for a currency and a branch ESU id, and returns OK, Chyba, Varovani
 * or Nezkontrolovano together with a message text and a display form of the number. Currency 0 is
 * split into prefix and number and checked locally with modulo 11. For any other currency, the
 * number is treated as an IBAN when it starts with the branch state's code. If the state's IBAN
 * flag is 1, the server then tests it. Otherwise the number is formatted and, depending on the
 * database parameter gin_esu_burkon, checked with modulo 11. The branch state, its code, the IBAN
 * flag and the BIC come from the server in one call on first use. They stay cached until
 * IdEsuBanky changes.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.ControlsLogic.Client
{
   /// <summary>
   /// Kontrola bankovniho cisla uctu, IBAN se testuje pomoci serveru aplikace.
   /// </summary>
   public class GCisloUctu : GAppLogicClient
   {
      /// <summary>
      /// Server-side logic object created once in the constructor; it serves the IBAN test, the
      /// currency code lookup and the bank information load.
      /// </summary>
      private IGCisloUctu m_oAppLogic;

      #region Kontsruktory
      /// <summary>
      /// Konstruktor
      /// <param name="userProcess">Sluzba connector</param>
      /// </summary>
      public GCisloUctu(GUserProcess userProcess)
         : base(userProcess)
      {
          m_oAppLogic = (IGCisloUctu)UserProcess.CreateObject(typeof(IGCisloUctu));
      }
      #endregion

      #region Funkcni metody
      /// <summary>
      /// Metoda testuje zadane bankovni ucty
      /// </summary>
      /// <param name="chyboveHlaseni">Text chyboveho hlaseni</param>
      /// <param name="formatovaneCisloUctu">Uprava cisla uctu na vypis</param>
      /// <returns>vraci vysledek testu</returns>
      public VysledekKontrolyBUEnum TestujCisloUctu(GString cisloUctu, GInt16 mena, GString ixsEsuPobocky, out string chyboveHlaseni, out string formatovaneCisloUctu)
      {
         chyboveHlaseni = "OK";
         formatovaneCisloUctu = cisloUctu;
         // Setting the id clears the cached bank data when it differs, so the lazy properties used
         // below reload for this branch.
         IdEsuBanky = ixsEsuPobocky;

         // An empty number counts as OK, and the formatted output is the input unchanged.
         if (cisloUctu.IsNullOrEmpty){ return VysledekKontrolyBUEnum.OK; }
         // A null currency throws instead of returning a result.
         if (mena.IsNull){ throw new GControlsLogicClientException(23400390, 23420008); }

         if (CeskaMena(mena))
         {
            // Example: "0000123456789012" is trimmed to "123456789012", which has 12 characters
            // and no dash, so it becomes "12-3456789012".
            cisloUctu = ZformatujCisloUctu(cisloUctu);
            // On the domestic path a modulo 11 failure is always an error, whatever gin_esu_burkon
            // holds.
            if (!KontrolaModulo11(cisloUctu)) { chyboveHlaseni = GResources.GetResourceText(23420004); return VysledekKontrolyBUEnum.Chyba; }
         }
         else //Cizi mena
         {
            //Pokud neznam ESU banky (stat pobocky), vyskocim
            if (IdEsuBanky.IsNullOrEmpty) { chyboveHlaseni = GResources.GetResourceText(23420011); return VysledekKontrolyBUEnum.Nezkontrolovano; }

            if (BuZacinaJakoIban(cisloUctu))
            {
               // When the flag is not 1, a number starting like an IBAN is accepted unformatted
               // and without the server test.
               if (DoporucenePouzitiIbanVeStatePobocky == 1)
               {
                  if (TestIban(cisloUctu))
                  {
                     if (PobockaVCechach)
                     {
                        // The 24-character length is required only for state 42 branches; other
                        // states accept any length that passes TestIban.
                        if (cisloUctu.BaseValueTrimmed.Length == 24)
                        {
                           if (UserProcess.Configuration.GetDatabaseParameter("gin_esu_burkon", 0) != 0)
                           {
                              //Pouze pro informaci spojene s kontrolou modulem 11. Pokud ten neprojde
                              string cisloUctuTest = ZformatujCisloIbanUctuProTestMod11(cisloUctu.BaseValueTrimmed.Substring(9));
                              // Substring(9) leaves 15 characters, for example "000190000123457",
                              // which is formatted to "19-123457" before the check.
                              VysledekKontrolyBUEnum vysledek = KontrolaMod11SParametry(cisloUctuTest, out chyboveHlaseni);
                              // This early return leaves formatovaneCisloUctu as the original
                              // input, because the assignment at the end is skipped.
                              if (vysledek != VysledekKontrolyBUEnum.OK) { return vysledek; }
                           }
                        }
                        else
                        {
                           chyboveHlaseni = GResources.GetResourceText(23420003);
                           return VysledekKontrolyBUEnum.Chyba;
                        }
                     }
                  }
                  else
                  {
                     chyboveHlaseni = GResources.GetResourceText(23420002);
                     return VysledekKontrolyBUEnum.Chyba;
                  }
               }
            }
            else
            {
               cisloUctu = ZformatujCisloUctu(cisloUctu);

               // Without state 42 or with the parameter at 0, the formatted number is accepted
               // without any checksum test.
               if (PobockaVCechach && UserProcess.Configuration.GetDatabaseParameter("gin_esu_burkon", 0) != 0)
               {
                  VysledekKontrolyBUEnum vysledek = KontrolaMod11SParametry(cisloUctu, out chyboveHlaseni);
                  if (vysledek != VysledekKontrolyBUEnum.OK) { return vysledek; }
               }
            }
         }
         // Domestic and non-IBAN numbers come back formatted, while IBAN numbers come back as they
         // were entered.
         formatovaneCisloUctu = cisloUctu;
         return VysledekKontrolyBUEnum.OK;
      }

      #region Privatni metody
      /// <summary>
      /// Zformatuje cislo uctu tak, aby oddelilo cislo cislo uctu od cisla banky
      /// </summary>
      /// <param name="cisloUctu">Cislo uctu, ktere je potreba zformatovat</param>
      private string ZformatujCisloUctu(string cisloUctu)
      {
         // Leading spaces and zeros are dropped, so an all-zero number becomes empty. Numbers of
         // ten or fewer characters, or ones that already contain a dash, stay as they are.
         cisloUctu = cisloUctu.TrimStart(' ', '0');
         if (cisloUctu.Length > 10 && !cisloUctu.Contains("-")) { return cisloUctu.Substring(0, cisloUctu.Length - 10) + "-" + cisloUctu.Substring(cisloUctu.Length - 10); }
         return cisloUctu;
      }

      /// <summary>
      /// Zformatuje IBAN cislo uctu pro test pomoci mod 11
      /// </summary>
      protected string ZformatujCisloIbanUctuProTestMod11(string cisloUctu)
      {
         // Input that does not start with the state code must have at least 5 characters for the
         // Substring calls. The first 5 become the prefix and the rest the number, each stripped
         // of leading zeros. A prefix that is all zeros is omitted.
         if (BuZacinaJakoIban(cisloUctu)) { return cisloUctu; }

         string cislo = cisloUctu.Substring(0, 5).TrimStart(' ', '0');
         string smerovyKod = cisloUctu.Substring(5).TrimStart(' ', '0');

         if (cislo != "") { return cislo + "-" + smerovyKod; }
         return smerovyKod;
      }

      private bool KontrolaModulo11(string cisloUctu)
      {
         string ERR_MSG;
         string ERR_MSG2;

         // Only the boolean result is used; both message texts are discarded.
         return GValidation.ValidateAccountNumber(cisloUctu, out ERR_MSG, out ERR_MSG2);
      }

      /// <summary>
      /// Mod 11 s kontrolou dle parametru cisla uctu.
      /// </summary>
      private VysledekKontrolyBUEnum KontrolaMod11SParametry(string cisloUctu, out string chyboveHlaseni)
      {
         chyboveHlaseni = "OK";
         if (!KontrolaModulo11(cisloUctu))
         {
            // Callers reach this only with the parameter nonzero. The value 2 makes a failure an
            // error, and any other value gives a warning.
            if (UserProcess.Configuration.GetDatabaseParameter("gin_esu_burkon", 0) == 2) { chyboveHlaseni = GResources.GetResourceText(23420004); return VysledekKontrolyBUEnum.Chyba; }
            chyboveHlaseni = GResources.GetResourceText(23420005);
            return VysledekKontrolyBUEnum.Varovani;
         }
         return VysledekKontrolyBUEnum.OK;
      }
      #endregion
      #endregion

      public GString CreateIban(GInt16 mena, GString smerovyKod, GString cisloUctu)
      {
         // Example: account "19-123457" loses its dash and is padded to "0000000019123457". It is
         // placed after the currency code, "04" and the routing code, in a GString of width 30.
         return new GString(ZjistiSisAAMeny(mena) + "04" + smerovyKod + cisloUctu.BaseValueTrimmed.Replace("-", "").Replace(" ", "").PadLeft(16, '0'), 30);
      }

      #region Test banky a metody tykajici se zahranicnich uctu
      /// <summary>
      /// Metoda testuje IBAN pomoci serveru
      /// </summary>
      public bool TestIban(string iban)
      {
         return m_oAppLogic.TestIban(iban);
      }

      protected GString ZjistiSisAAMeny(GInt16 mena)
      {
         return m_oAppLogic.ZjistiSisAAMeny(mena);
      }
      #endregion

      #region Metody a vlastnosti pro platby do jinych statu Evropskeho spolecenstvi
      /// <summary>
      /// Reset runs only when the id changes, so repeated checks for the same branch reuse the
      /// loaded bank data.
      /// </summary>
      protected GString IdEsuBanky { get { return m_gsIdEsuBanky; } set { if (m_gsIdEsuBanky != value) { m_gsIdEsuBanky = value; Reset(); } } }
      private GString m_gsIdEsuBanky = new GString(12);
      /// <summary>
      /// Each lazy getter loads all four bank values in a single server call when its own field is
      /// null.
      /// </summary>
      protected GInt16 StatPobocky { get { if (m_gnStatPobocky == null) { NactiInformaceOBance(IdEsuBanky, out m_gnStatPobocky, out m_gsStatPobockySisAA, out m_gnDoporucenePouzitiIbanVeStatePobocky, out m_gsBic); } return m_gnStatPobocky; } }
      public GString StatPobockySisAA { get { if (m_gsStatPobockySisAA == null) { NactiInformaceOBance(IdEsuBanky, out m_gnStatPobocky, out m_gsStatPobockySisAA, out m_gnDoporucenePouzitiIbanVeStatePobocky, out m_gsBic); } return m_gsStatPobockySisAA; } }
      protected GInt16 DoporucenePouzitiIbanVeStatePobocky { get { if (m_gnDoporucenePouzitiIbanVeStatePobocky == null) { NactiInformaceOBance(IdEsuBanky, out m_gnStatPobocky, out m_gsStatPobockySisAA, out m_gnDoporucenePouzitiIbanVeStatePobocky, out m_gsBic); } return m_gnDoporucenePouzitiIbanVeStatePobocky; } }
      private GInt16 m_gnStatPobocky;
      private GString m_gsStatPobockySisAA;
      private GInt16 m_gnDoporucenePouzitiIbanVeStatePobocky;
      private GString m_gsBic;
      protected GString Bic { get { if (m_gsBic == null) { NactiInformaceOBance(IdEsuBanky, out m_gnStatPobocky, out m_gsStatPobockySisAA, out m_gnDoporucenePouzitiIbanVeStatePobocky, out m_gsBic); } return m_gsBic; } }

      protected bool PobockaVCechach { get { return StatPobocky == 42; } }

      protected bool NactiInformaceOBance(GString ixsEsuPobocky, out GInt16 stat, out GString statSisAA, out GInt16 prizIban, out GString bic)
      {
         return m_oAppLogic.NactiInformaceOBance(ixsEsuPobocky, out stat, out statSisAA, out prizIban, out bic);
      }

      /// <summary>
      /// Nulling all four fields makes the next access to any of them reload from the server.
      /// </summary>
      private void Reset()
      {
         m_gnStatPobocky = null; m_gsStatPobockySisAA = null; m_gnDoporucenePouzitiIbanVeStatePobocky = null; m_gsBic = null;
      }
      #endregion

      #region Pomocne metody
      protected bool BuZacinaJakoIban(string cisloUctu)
      {
         // Reading StatPobockySisAA triggers the bank load, so IdEsuBanky must be set first. A
         // number of two or fewer characters never counts as an IBAN.
         return (cisloUctu.Length > 2) && (StatPobockySisAA.BaseValueTrimmed == cisloUctu.Substring(0, 2));
      }

      protected bool CeskaMena(GInt16 mena)
      {
         // Only currency code 0 takes the domestic path.
         return (mena == 0);
      }
      #endregion
   }
}
