/*
 * Turns delimited text into rows of caption/value pairs matched to the columns of a data-entry
 * grid. The text is either a semicolon-separated file or stream read as code page 1250, or
 * tab-separated clipboard text. The constructor builds a column map from the grid's visible
 * columns, where each entry holds header text, a type code and the column name, and keeps a
 * positional copy of that map. Loading passes each line through nactiRadek, which skips blank
 * lines and trims leading filler cells. A first row with no numeric cell is treated as a header
 * that re-keys the map by cell position; otherwise cell indexes are shifted to allow for a
 * selection column. Matched cells are normalised by type code, and prepareImport maps their
 * captions back to column names as DTOs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Int16 = Telvovio.General.GInt16;

namespace Telvovio.Eko.Client
{
    public class GImportDoPorizovacky
    {
        /// <summary>
        /// Chooses both where the text comes from and its delimiter: Soubor reads a file or stream
        /// split on ';', and Schranka reads DataZeSchranky split on tab.
        /// </summary>
        public enum GEZdrojDatImportu
        {
            Soubor = 0,
            Schranka = 1
        }
        /// <summary>
        /// Outcome of one line in nactiRadek: Continue skips the line without storing it, Chyba
        /// stops loading with errMsg set, and OK means a row was appended to m_oData.
        /// </summary>
        private enum GEVysledekZpracovaniRadku
        {
            Chyba = 0,
            Continue = 1,
            Break = 2,
            OK = 3
        }
        private const char c_cOddelovacCSV = ';';
        private const char c_cOddelovacSchranka = '\t';
        private GEZdrojDatImportu m_eZdrojDat = GEZdrojDatImportu.Soubor;
        private string m_sFileName = "";

        private string mDataZeSchranky = "";
        /// <summary>
        /// Set when the first non-empty line was taken as a header. It turns off the positional
        /// shift in nactiRadek and the clipboard column-count check, and only nactiRadek changes
        /// it.
        /// </summary>
        private bool m_bNazvySloupceVDatech = false;
        private bool m_bMultiSelect = false;

        /// <summary>
        /// Loaded rows. They are cleared only in the constructor and on a clipboard column-count
        /// mismatch, so a second load on the same instance appends to the rows already loaded.
        /// </summary>
        private List<GImportList> m_oData = new List<GImportList>();
        /// <summary>
        /// Column map keyed by cell index within a row after leading cells are trimmed; each value
        /// is {header text, type code, column name}. S and D come from PrevzetiSloupcuZPorizovacky,
        /// and other codes such as X, B or I-prefixed ones arrive through specifickeSloupce.
        /// </summary>
        private Dictionary<Int16, string[]> m_SeznamSloupcu = new Dictionary<Int16, string[]>();
        /// <summary>
        /// Positional copy filled in the constructor and not changed afterwards. Header matching
        /// searches it, and the shift logic reads its count and first type code even after
        /// m_SeznamSloupcu has been re-keyed.
        /// </summary>
        private Dictionary<Int16, string[]> m_SeznamSloupcuOrigin = new Dictionary<Int16, string[]>();
        public string DataZeSchranky
        {
            get { return mDataZeSchranky; }
            set { mDataZeSchranky = value; }
        }

        private List<GImportList> nactenaDataZeZdroje
        {
            get { return m_oData; }
            set { m_oData = value; }
        }

        /// <summary>
        /// Úvodní příprava
        /// </summary>
        /// <param name="viditelneSloupecky">Informace o sloupcích zobrazených v porizovacce</param>
        /// <param name="multiSelect">Je zapnut informační sloupec</param>
        /// <param name="specifickeSloupce">Sloupce se zvláštním typem hodnoty</param>
        /// <param name="ZdrojDat">Odkud se mají data brát?</param>
        /// <param name="fileName">Jméno souboru, ze kterého importujeme</param>
        /// <param name="dataZeSchranky">Data ze schránky</param>
        public GImportDoPorizovacky(List<GVisibleTableColumns> viditelneSloupecky, bool multiSelect, Dictionary<string, string> specifickeSloupce, GEZdrojDatImportu ZdrojDat, string fileName = "", string dataZeSchranky = "")
        {
            // The file name and clipboard text are stored without checks; NacteniDat later rejects
            // a file source that has neither a name nor a stream.
            m_eZdrojDat = ZdrojDat;
            m_sFileName = fileName;
            mDataZeSchranky = dataZeSchranky;
            m_bMultiSelect = multiSelect;
            m_oData.Clear();
            // With a null column list both maps stay empty, so every loaded row carries no items.
            if (viditelneSloupecky != null)
            {
                m_SeznamSloupcu = PrevzetiSloupcuZPorizovacky(viditelneSloupecky, multiSelect, specifickeSloupce);
            }
            m_SeznamSloupcuOrigin.Clear();
            // Keys of m_SeznamSloupcu are 0..Count-1 at this point, so indexing by i copies every
            // entry in order.
            for (Int16 i = 0; i < m_SeznamSloupcu.Count; i++)
            {
                m_SeznamSloupcuOrigin.Add(i, m_SeznamSloupcu[i]);

            }
        }

        /// <summary>
        /// Načtení dat ze souboru nebo schránky
        /// Předpokládá se v kódování 1250 (CZ)
        /// </summary>        
        /// <param name="errMsg">ErrMsg</param>
        /// <param name="st">Stream</param>
        /// <returns>Načtená data</returns>
        public List<GImportList> NacteniDat(out string errMsg, Stream st = null)
        {
            errMsg = "";
            try
            {
                // Only the file source needs a name or a stream; blank clipboard text is caught
                // inside NactiDataZeZdroje.
                if ((m_eZdrojDat == GEZdrojDatImportu.Soubor) && (m_sFileName == "") && (st == null))
                {
                    throw new GNonFatalException(30200001, 30250004, new object[] { });
                }
                // The bool result is ignored here, so failure is reported only through errMsg.
                NactiDataZeZdroje(out errMsg, st);

                return nactenaDataZeZdroje;
            }
            catch (Exception e)
            {
                // Exceptions, including the missing-source one above, become errMsg, and whatever
                // rows were already loaded are still returned.
                errMsg = e.Message;
                return nactenaDataZeZdroje;
            }
        }


        /// <summary>
        /// Returns the column name (third element) of the first map entry whose header equals
        /// colName exactly, case-sensitive, and whose type is not X, or an empty string. An X entry
        /// with the same header is passed over and the search continues.
        /// </summary>
        private string ExistItems(string colName)
        {
            foreach (KeyValuePair<Int16, string[]> prvek in m_SeznamSloupcu)
            {
                if (prvek.Value[0] == colName)
                {
                    if (prvek.Value[1] != "X") return prvek.Value[2];
                }
            }
            return "";
        }

        /// <summary>
        /// Loads the data and builds one DTO per row holding only the cells whose caption maps to a
        /// column name through ExistItems; rows with no mapped cell are dropped. Load errors and an
        /// empty result are raised as GException rather than returned.
        /// </summary>
        public List<GListItemImportDto> prepareImport(Stream stream = null)
        {
            string errMsg;
            NacteniDat(out errMsg, stream);
            if (errMsg != "") {
                throw new GException(30200008, 30250131, errMsg);
            }
            // Reached only when errMsg was empty; NactiDataZeZdroje itself sets a message whenever
            // no row was stored.
            if (nactenaDataZeZdroje.Count == 0) {
                throw new GException(30200017, 30250130);
            }
            List<GListItemImportDto> listImportDto = new List<GListItemImportDto>();
            foreach (GImportList item in nactenaDataZeZdroje) {
                GListItemImportDto listItemImportDto = new GListItemImportDto();
            
                foreach (GImportItem itemMeta in item) {
                    var dbName = ExistItems(itemMeta.ColumnName);
                    if (dbName != "") {
                        listItemImportDto.items.Add(new GItemImportDto() { Caption = itemMeta.ColumnName, Value = itemMeta.Hodnota,DBName=dbName});
                    }
                }
                if (listItemImportDto.items.Count>0) {
                    listImportDto.Add(listItemImportDto);
                }
            }
            return listImportDto;
        }



        /// <summary>
        /// Načtení dat ze vstupního zdroje
        /// Předpokládá se v kódování 1250 (CZ)
        /// </summary>
        /// <param name="errMsg">ErrMsg</param>
        /// <param name="st">Stream</param>
        /// <returns>Načtená data</returns>
        public bool NactiDataZeZdroje(out string errMsg, Stream st = null)
        {
            // Reads every line of the chosen source through nactiRadek into m_oData. It returns
            // false with errMsg set in these cases: a line's width differs from the first data
            // line, clipboard text is blank or its width does not fit the grid, an exception
            // occurs, or no row was stored.
            errMsg = "";
            bool rt = true;
            bool firstRow = true;
            int pocetSloupcu = 0;

            if (m_eZdrojDat == GEZdrojDatImportu.Soubor)
            {
                StreamReader sr;
                // A caller's stream takes precedence over m_sFileName. Closing the reader in the
                // finally block also closes that stream.
                if (st == null)
                    sr = new StreamReader(new FileStream(m_sFileName, FileMode.Open), Encoding.GetEncoding(1250));
                else
                    sr = new StreamReader(st, Encoding.GetEncoding(1250));

                try
                {
                    while (!sr.EndOfStream)
                    {
                        GEVysledekZpracovaniRadku vysledek = nactiRadek(sr.ReadLine(), ref pocetSloupcu, ref firstRow, out errMsg);
                        if (vysledek == GEVysledekZpracovaniRadku.Break)
                        {
                            break;
                        }
                        if (vysledek == GEVysledekZpracovaniRadku.Chyba)
                        {
                            // Returning here still runs the finally block. It also skips the
                            // empty-data check below, so the errMsg from nactiRadek is kept.
                            return false;
                        }
                    }
                }

                catch (Exception e)
                {
                    errMsg = e.Message;
                    rt = false;
                }
                finally
                {
                    sr.Close();
                }
            }
            else if (m_eZdrojDat == GEZdrojDatImportu.Schranka)
            {

                if (DataZeSchranky.Trim() != "")
                {
                    try
                    {
                        string radekText = DataZeSchranky;
                        // One trailing line break is trimmed so a final newline does not yield an
                        // extra empty line; for example "a\tb\r\n" becomes "a\tb". Any other empty
                        // lines are skipped by IsRowEmpty.
                        if (radekText.EndsWith("\r\n"))
                        {
                            radekText = radekText.Remove(radekText.Length - 2);
                        }
                        if (radekText.EndsWith("\n"))
                        {
                            radekText = radekText.Remove(radekText.Length - 1);
                        }
                        // Splitting on \n and then removing \r from each line accepts both CRLF
                        // and LF line endings.
                        string[] poleRadku = radekText.Split(new string[] { "\n" }, StringSplitOptions.None);
                        foreach (string SRadek in poleRadku)
                        {
                            var Radek = SRadek.Replace("\r", "");
                            GEVysledekZpracovaniRadku vysledek = nactiRadek(Radek, ref pocetSloupcu, ref firstRow, out errMsg);
                            if (vysledek == GEVysledekZpracovaniRadku.Break)
                            {
                                break;
                            }
                            if (vysledek == GEVysledekZpracovaniRadku.Chyba)
                            {
                                return false;
                            }
                        }
                        // Without a header row the clipboard width must fit the grid: either the
                        // full column count or, when the first column has type X, one less. For
                        // example, 5 mapped columns with an X first accept rows of 4 or 5 cells;
                        // any other width clears the rows and fails. The file path has no such
                        // check.
                        if (!m_bNazvySloupceVDatech)
                        {
                            if ((pocetSloupcu != m_SeznamSloupcu.Count) && (pocetSloupcu != m_SeznamSloupcu.Count + ((m_SeznamSloupcu[0][1] == "X") ? -1 : 0)))
                            {
                                nactenaDataZeZdroje.Clear();
                                errMsg = GResources.GetResourceText(30250129);//Nesouhlasí počet sloupců načtených ze schránky a zobrazených v pořizovačce.
                                return false;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        errMsg = e.Message;
                        rt = false;
                    }
                }
                else
                {
                    errMsg = GResources.GetResourceText(30250003);
                    rt = false;
                }

            }

            // This overrides any earlier errMsg whenever nothing was stored, for example for blank
            // input or input holding only a header row.
            if (m_oData.Count == 0)
            {
                errMsg = GResources.GetResourceText(30250002);
                return false;
            }
            else
            {
                return rt;
            }
        }

        /// <summary>
        /// Metoda připravující slovník sloupců.
        /// </summary>
        /// <param name="viditelneSloupecky"></param>
        /// <param name="multiSelect"></param>
        /// <param name="specifickeSloupce"></param>
        /// <returns></returns>
        private Dictionary<Int16, string[]> PrevzetiSloupcuZPorizovacky(List<GVisibleTableColumns> viditelneSloupecky, bool multiSelect, Dictionary<string, string> specifickeSloupce)
        {
            // Keys are consecutive from 0. With multiSelect the first visible column is skipped,
            // and columns with blank header text are left out without using a key. A name listed
            // in specifickeSloupce takes its type code from there; c0 and c1 get D and all other
            // columns get S.
            Dictionary<Int16, string[]> m_NovyListSloupcu = new Dictionary<Int16, string[]>();
            Int16 VysledkyetiSloupce = 0;

            for (Int16 i = (Int16)((multiSelect) ? 1 : 0); i < viditelneSloupecky.Count; i++)
            {
                if (viditelneSloupecky[i].HeaderText.Trim() == "")
                {
                    continue;
                }
                if ((specifickeSloupce != null) && (specifickeSloupce.ContainsKey(viditelneSloupecky[i].Name)))
                {
                    m_NovyListSloupcu.Add(VysledkyetiSloupce++, new string[] { viditelneSloupecky[i].HeaderText, specifickeSloupce[viditelneSloupecky[i].Name], viditelneSloupecky[i].Name });
                    continue;
                }
                if ((viditelneSloupecky[i].Name == "c0") || (viditelneSloupecky[i].Name == "c1"))
                {
                    m_NovyListSloupcu.Add(VysledkyetiSloupce++, new string[] { viditelneSloupecky[i].HeaderText, "D", viditelneSloupecky[i].Name });
                }
                else
                {
                    m_NovyListSloupcu.Add(VysledkyetiSloupce++, new string[] { viditelneSloupecky[i].HeaderText, "S", viditelneSloupecky[i].Name });
                }
            }
            return m_NovyListSloupcu;
        }

        private GEVysledekZpracovaniRadku nactiRadek(string radek, ref int pocetSloupcu, ref bool firstRow, out string errMsg)
        {
            // Splits the line, skips it if blank and trims leading filler cells. The first line
            // then sets the expected width and may be consumed as a header, while later lines are
            // checked against that width. The cells are finally stored using the shift posun.
            errMsg = "";
            Int16 posun = 0;
            string[] mojeSloupce = NacteniSloupcuDoPole(radek);
            // Blank lines are skipped before the first-row logic, so leading empty lines do not
            // count as the first row.
            if (IsRowEmpty(mojeSloupce))
            {
                return GEVysledekZpracovaniRadku.Continue;
            }
            RemoveFrontEmptyCell(ref mojeSloupce);
            if (firstRow)
            {
                firstRow = false;
                pocetSloupcu = mojeSloupce.GetLength(0);//Ziskam vsechny sloupce
                // A first row with no numeric cell is treated as a header and is never stored as
                // data.
                if (IsHeadColumn(mojeSloupce))
                {
                    m_bNazvySloupceVDatech = true;
                    if (!PrevodNazvuSloupcuZRadku(mojeSloupce))
                    {
                        m_bNazvySloupceVDatech = false;
                    }
                    return GEVysledekZpracovaniRadku.Continue;
                }
            }
            else if (pocetSloupcu != mojeSloupce.GetLength(0))
            {
                // Width is compared after leading cells were trimmed by RemoveFrontEmptyCell.
                errMsg = GResources.GetResourceText(3025001);//Nesouhlasí počet načtených sloupců s předcházejícím řádkem.
                return GEVysledekZpracovaniRadku.Chyba;
            }

            // Without a header, cell positions follow the grid, and with multiSelect the data
            // starts one cell later (posun 1). When the first column is X and the row is narrower,
            // the shift is reduced. Example: 4 columns, first X, multiSelect: a 4-cell row gets
            // posun 0, and a 3-cell row gets posun -1, so key 1 reads cell 0 and key 0 (X) yields
            // nothing.
            if (!m_bNazvySloupceVDatech)
            {
                if (m_bMultiSelect)
                {
                    posun = 1;
                }
                if ((pocetSloupcu < m_SeznamSloupcuOrigin.Count + posun) && m_SeznamSloupcuOrigin[0].GetValue(1).ToString() == "X")
                {
                    if (pocetSloupcu == m_SeznamSloupcuOrigin.Count)
                    {
                        posun = 0;
                    }
                    else
                    {
                        posun = -1;
                    }
                }
            }

            m_oData.Add(PrevodSloupcuDoListu(mojeSloupce, posun));
            return GEVysledekZpracovaniRadku.OK;
        }

        private void RemoveFrontEmptyCell(ref string[] sloupce)
        {
            // Trims only when the row has more cells than the map has columns, and never more than
            // that surplus. Within the surplus, blank cells (and True/False cells with
            // multiSelect) mark how far to cut. With multiSelect, another value in cell 0 is
            // passed over but still removed if a later cell is marked; elsewhere a non-blank cell
            // stops the scan. Example: 3 columns, row ";;a;b;c" becomes a;b;c.
            int posledniPrazdny = -1;
            if (m_SeznamSloupcu.Count >= sloupce.GetLength(0))
            {
                return;  //Vse je ok
            }
            int skutecnyPocetSloupcu = sloupce.GetLength(0) - m_SeznamSloupcu.Count;
            for (int i = 0; i < sloupce.GetLength(0); i++)
            {
                if (i == skutecnyPocetSloupcu)
                {//Aby se dalo spojit multiselect s poctem sloupcu
                    break;
                }
                if (sloupce[i].Trim() == "" || (m_bMultiSelect && (sloupce[i].Trim() == "False" || sloupce[i].Trim() == "True")))
                {
                    posledniPrazdny = i;
                }
                else if (m_bMultiSelect && (i == 0))
                {

                }
                else
                {
                    break;
                }
            }

            // posledniPrazdny becomes the number of cells to drop. A value of -1, meaning nothing
            // was marked, turns into 0 and leaves the array unchanged.
            posledniPrazdny++;
            if (posledniPrazdny != 0)
            {
                string[] pom = (string[])Array.CreateInstance(typeof(string), sloupce.GetLength(0) - posledniPrazdny);
                for (int i = posledniPrazdny; i < sloupce.GetLength(0); i++)
                {
                    pom.SetValue(sloupce[i], i - posledniPrazdny);
                }
                sloupce = pom;
            }
        }

        private string[] NacteniSloupcuDoPole(string radek)
        {
            // Empty cells between delimiters are kept, so cell positions stay aligned with column
            // keys.
            if (m_eZdrojDat == GEZdrojDatImportu.Schranka)
            {
                return radek.Split(new char[] { c_cOddelovacSchranka });

            }
            else if (m_eZdrojDat == GEZdrojDatImportu.Soubor)
            {
                return radek.Split(new char[] { c_cOddelovacCSV });

            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// A single numeric cell makes the row data. Blank cells are not numeric, so a row of only
        /// text and blanks counts as a header. For example, "Name;Price" is a header and "Apple;12"
        /// is not.
        /// </summary>
        private bool IsHeadColumn(string[] sloupce)
        {
            //Pokud existují v prvním poli pouze čísla, jedná se o čísla, jinak se jedná o Headcolumn
            foreach (string item in sloupce)
            {
                if (IsNumeric(item))
                {
                    return false;
                }
            }
            return true;
        }

        private bool PrevodNazvuSloupcuZRadku(string[] sloupce)
        {
            // Re-keys m_SeznamSloupcu by header cell position: each cell is compared
            // case-insensitively with the header texts in m_SeznamSloupcuOrigin, and the first
            // match is stored under that cell's index. The map is cleared only at the first match,
            // so with no match the positional map remains and the result reflects whether it was
            // non-empty. Cells with unknown names get no entry and are ignored in later rows.
            bool firstTimeInto = true;
            Int16 lastPossition = 0;
            for (Int16 i = 0; i < sloupce.GetLength(0); i++)
            {
                string item = sloupce[i].ToUpperInvariant();
                for (Int16 j = lastPossition; j < m_SeznamSloupcuOrigin.Count; j++)
                {
                    if (m_SeznamSloupcuOrigin[j].GetValue(0).ToString().ToUpperInvariant() == item)
                    {
                        if (firstTimeInto)
                        {
                            m_SeznamSloupcu.Clear();
                            firstTimeInto = false;
                        }
                        m_SeznamSloupcu.Add(i, m_SeznamSloupcuOrigin[j]);
                        break;
                    }
                }
            }

            return (m_SeznamSloupcu.Count > 0);
        }

        /// <summary>
        /// Metoda převádí načtené sloupce do objektu GImportList
        /// </summary>
        /// <param name="sloupce">Načtené sloupce</param>
        /// <param name="posun">Posun sloupců - pro implicitní zaškrtnutí musí být posun sloupců.</param>
        /// <returns></returns>
        private GImportList PrevodSloupcuDoListu(string[] sloupce, Int16 posun)
        {
            // Each map entry reads cell key+posun. Entries whose cell lies past the row end are
            // omitted, and X entries produce no item.
            GImportList seznamRadku = new GImportList();
            foreach (KeyValuePair<Int16, string[]> sloupec in m_SeznamSloupcu)
            {
                if (sloupce.GetLength(0) > (posun + sloupec.Key) && sloupec.Value[1][0].ToString() == "D")
                {//Double se vetsinou zadavaji s teckami...
                    // Any type code starting with "D" gets its dots turned into commas, so "12.50"
                    // becomes "12,50". Cells beyond the row length are skipped.
                    sloupce[sloupec.Key + posun] = sloupce[sloupec.Key + posun].Replace(".", ",");
                }
                if (sloupce.GetLength(0) > (posun + sloupec.Key) && sloupec.Value[1] != "X")
                {
                    // For B types, "false" in any letter case or "0" becomes 0, and every other
                    // value, including blank, becomes 1.
                    if (sloupec.Value[1][0].ToString() == "B")
                    {//Prevod bool vsech moznych variant na 1 nebo 0
                        if (sloupce[sloupec.Key + posun].ToLower() == @"false" || sloupce[sloupec.Key + posun].Trim() == "0")
                        {
                            sloupce[sloupec.Key + posun] = @"0";
                        }
                        else
                        {
                            sloupce[sloupec.Key + posun] = @"1";
                        }

                    }
                    else if (sloupec.Value[1].StartsWith("I")) //I a E --> ostatní ID sloupce -> Tyto sloupce nesmí být spolu 
                    {
                        string itemListSource = sloupec.Value[1];
                        if (itemListSource.Length > 1)
                        {
                            sloupce[sloupec.Key + posun] = itemListSource.Substring(1);
                        }
                        else
                        {
                            sloupce[sloupec.Key + posun] = "";
                        }
                    }

                    // Items are keyed by header text, which ExistItems later maps back to the
                    // column name.
                    seznamRadku.Add(new GImportItem(sloupec.Value[0], sloupce[sloupec.Key + posun]));

                }
            }


            return seznamRadku;
        }

        /// <summary>
        /// True when every cell is empty or whitespace, including a line with no text at all.
        /// </summary>
        private bool IsRowEmpty(string[] sloupce)
        {
            foreach (string item in sloupce)
            {
                if (item.Trim() != "")
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Metoda sloužící k prezentaci chyb.
        /// </summary>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private bool Valid(out string errMsg)
        {
            if (m_bNazvySloupceVDatech)
            {
                errMsg = "";
            }
            errMsg = "";
            return true;
        }

        /// <summary>
        /// Parses with NumberStyles.Any in the current culture, so thousands separators, currency
        /// symbols and parentheses are accepted, and the decimal separator depends on the culture.
        /// Null and blank text are not numeric.
        /// </summary>
        internal static bool IsNumeric(object ObjectToTest)
        {
            if (ObjectToTest == null)
            {
                return false;
            }
            return double.TryParse(ObjectToTest.ToString().Trim(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture, out double Result);
        }
    }
}
