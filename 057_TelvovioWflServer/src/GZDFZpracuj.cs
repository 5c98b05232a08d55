/*
 * Runs the processing of ZDF requests through GRakZudManipulation and checks the outcome. The
 * string inputs are turned into a logging flag and a maximum count, and the processing call
 * returns a '#'-separated summary. When all found requests were processed without errors, the
 * found count is stored in ResultInfo. Any mismatch or failure raises a GWflServerException that
 * carries the summary parts. Banner lines go to GRakLogFile around the processing call.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.Models; // namespace declared by no part
using System;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Class zprostředkovatele
    /// </summary>
    public class GZDFZpracuj
    {
        /// <summary>
        /// This field is never reset at the start of a call. An empty result keeps whatever an
        /// earlier call stored here.
        /// </summary>
        public string ResultInfo = "";
        /// <summary>
        /// Metoda zpracování žádanek od zdf
        /// </summary>
        public void ZDFZpracuj(string maxPocetZadosti,string hashCertifikatuPodpisuPeceti, string prizlog)
        {
            try
            {
                GRakLogFile.WriteToLogFile1(" \r\n\r\n");
                GRakLogFile.WriteToLogFile1("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx");
                GRakLogFile.WriteToLogFile1("x                         Start zpracování žádanek                            x");
                GRakLogFile.WriteToLogFile1("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx");
                GRakLogFile.WriteToLogFile1("- class: Telvovio.Wfl.Server.GZDFZpracuj, method: ZDFZpracuj(string pocetZadanek)");
                // Only ANO, in any letter case, turns logging on as 1; any other value gives 0.
                GInt16 prisin = new GInt16(prizlog.ToUpper() == "ANO" ? 1 : 0);
                GString ret = new GString(string.Empty);
                GInt32 maxpoczad;
               
                // Text that is null or not a valid int gives 0, so "abc" is passed on as 0.
                if (int.TryParse(maxPocetZadosti, out int tryMaxPocetZadosti))

                {
                    maxpoczad = new GInt32(tryMaxPocetZadosti);
                }
                else
                {
                    maxpoczad = new GInt32(0);
                }
                ret = new GRakZudManipulation().ZUDZpracujZadostiOZdf(prisin, hashCertifikatuPodpisuPeceti, maxpoczad);
                GRakLogFile.WriteToLogFile1("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx");
                GRakLogFile.WriteToLogFile1("x                         Konec zpracování žádanek                            x");
                GRakLogFile.WriteToLogFile1("xxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxxx\r\n\r\n");

                // A null or empty result skips every check and leaves ResultInfo unchanged.
                if (!ret.IsNullOrEmpty)
                {
                    // The expected layout is found#processed#failed with an optional fourth part
                    // for failure text. For example, "10#10#0" stores "10" in ResultInfo.
                    string[] ress = ret.Value.Split('#');
                    int nalezene;
                    int zpracovane;
                    string fail = "";

                    if (ress.Length != 0)
                    {
                        if (ress.Length >= 3)
                        {
                            nalezene = System.Convert.ToInt16(ress[0]);
                            zpracovane = System.Convert.ToInt16(ress[1]);
                            short chybne = System.Convert.ToInt16(ress[2]);
                            if (ress.Length > 3)
                            {
                                fail = ress[3];
                            }
                            // "10#8#0" throws because 8 of 10 were processed. "10#10#2#text"
                            // throws because errors occurred, and it passes "text" as the failure
                            // detail.
                            if ((chybne > 0) || (nalezene != zpracovane))
                            {
                                throw new GWflServerException(25300143, 25350097, ress[0].Trim(), ress[1].Trim(), ress[2].Trim(), fail.Trim());
                            }
                            else
                            {
                                ResultInfo = nalezene.ToString();
                            }
                        }
                        else
                        {
                            // A result with fewer than three parts, such as "10#10", is reported
                            // with the whole trimmed string.
                            throw new GWflServerException(25300144, 25350098, (string)ret.Trim());
                        }
                    }
                }
            }
            catch (GException x)
            {
                throw x;
            }
            catch (Exception x)
            {
                // This also catches Convert.ToInt16 failures, such as non-numeric parts or values
                // above 32767, and reports them under this generic code.
                throw new GWflServerException(25300142, 25350096, x);
            }
        }
    }
}
