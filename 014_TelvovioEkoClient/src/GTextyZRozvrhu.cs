/*
 * Loads one row of uea…uen and te0…te9 fields into a GDatovaVeta record and fetches a name text
 * for each field from the rozvrh chosen by a pid. The constructor runs NacteniDat at once. Callers
 * then read the names as out parameters, by field name, or as an abbreviation/value/name table
 * ordered by SortedEkoCfuSet. A field's name is reported only when its trimmed value passes that
 * field's emptiness check. Calling NacteniDat again resets the record and replaces every stored
 * name, so later reads reflect only the last load.
 */
using System.Data;
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Eko.Client
{
  public class GTextyZRozvrhu : GAppLogicClient
  {
    /// <summary>
    /// Created once per instance. Each NacteniDat resets and refills it, and all value lookups read
    /// from it rather than from the original row.
    /// </summary>
    private GDatovaVeta m_oDatovaVeta = null;
    /// <summary>
    /// A single table instance reused by every VraceniTextuKCeleVeteDataTable call.
    /// </summary>
    private DataTable m_dtVysledek = null;

    #region texty z rozvrhu    
    /// <summary>
    /// Name texts per field. Each NacteniDat fills them through the out parameters of TextyRozvrhu,
    /// and the switch in VratPopisSlovaAHodnoty hands them out.
    /// </summary>
    private GString nazev_uea = null;
    private GString nazev_ueb = null;
    private GString nazev_uec = null;
    private GString nazev_ued = null;
    private GString nazev_uee = null;
    private GString nazev_uef = null;
    private GString nazev_ueg = null;
    private GString nazev_ueh = null;
    private GString nazev_uei = null;
    private GString nazev_uej = null;
    private GString nazev_uek = null;
    private GString nazev_uel = null;
    private GString nazev_uem = null;
    private GString nazev_uen = null;
    private GString nazev_te0 = null;
    private GString nazev_te1 = null;
    private GString nazev_te2 = null;
    private GString nazev_te3 = null;
    private GString nazev_te4 = null;
    private GString nazev_te5 = null;
    private GString nazev_te6 = null;
    private GString nazev_te7 = null;
    private GString nazev_te8 = null;
    private GString nazev_te9 = null;
    #endregion
    /// <summary>
    /// The pid of the rozvrh used in the last Reset. It is either taken from the caller or resolved
    /// by UrciIxsRoz.
    /// </summary>
    private GString m_sPidRozvrhu = null;
    /// <summary>
    /// Passed to Reset on every load. It is set only in the constructor, so all reloads of one
    /// instance use the same type.
    /// </summary>
    private TypVetyEnum m_eTypVety = TypVetyEnum.Ctu;


    /// <summary>
    /// Passes an empty pid, which makes NacteniDat resolve the pid from usc and nks.
    /// </summary>
    public GTextyZRozvrhu(GUserProcess userProcess, TypVetyEnum typVety, GUctdrozMoreDataSet.SeznamRow veta, GString usc, GString nks)
      : this(userProcess, typVety, veta, usc, nks, "")
    { }

    public GTextyZRozvrhu(GUserProcess userProcess, TypVetyEnum typVety, GUctdrozMoreDataSet.SeznamRow veta, GString usc, GString nks, GString pidRozvrhu)
      : base(userProcess)
    {
      // The record object and the type must exist before NacteniDat runs, because it calls Reset
      // with m_eTypVety and fills m_oDatovaVeta.
      m_oDatovaVeta = new GDatovaVeta(UserProcess);
      m_eTypVety = typVety;

      // The columns are added before the first load so VraceniTextuKCeleVeteDataTable can fill
      // rows by column name.
      m_dtVysledek = new DataTable();
      m_dtVysledek.Columns.Add("zkratka");
      m_dtVysledek.Columns.Add("hodnota");
      m_dtVysledek.Columns.Add("nazev");

      NacteniDat(veta, usc, nks, pidRozvrhu);
    }

    /// <summary>
    /// Nacte data do objektu
    /// </summary>
    /// <param name="veta"></param>
    /// <param name="usc"></param>
    /// <param name="nks"></param>
    public void NacteniDat(GUctdrozMoreDataSet.SeznamRow veta, GString usc, GString nks)
    {
      // An empty pid makes the four-argument overload look the pid up instead of using a given
      // one.
      NacteniDat(veta, usc, nks, "");
    }

    /// <summary>
    /// Nacte data do objektu
    /// </summary>
    /// <param name="veta"></param>
    /// <param name="usc"></param>
    /// <param name="nks"></param>
    /// <param name="pidRozvrhu"></param>
    public void NacteniDat(GUctdrozMoreDataSet.SeznamRow veta, GString usc, GString nks, GString pidRozvrhu)
    {
      //vezme pid rozvrhu
      if (pidRozvrhu == "")
      {
        // The lookup combines Ico and Rok from EkoParams with the caller's usc and nks.
        m_sPidRozvrhu = m_oDatovaVeta.UrciIxsRoz(UserProcess.EkoParams.Ico, usc, nks, UserProcess.EkoParams.Rok);
      }
      else
      {
        m_sPidRozvrhu = pidRozvrhu;
      }

      //vynuluje objekt
      m_oDatovaVeta.Reset(UserProcess.EkoParams.Ico, UserProcess.EkoParams.Rok, m_sPidRozvrhu, 0, 0, 0, 0, 0, 0, 0, m_eTypVety);
      // Padding runs after Reset and before the copy, so the record receives the padded values.
      // The row is changed in place, so the caller's row also keeps the padded values.
      UpravaVety(veta);

      //importuje data do objektu
      m_oDatovaVeta.Uea = veta.uea;
      m_oDatovaVeta.Ueb = veta.ueb;
      m_oDatovaVeta.Uec = veta.uec;
      m_oDatovaVeta.Ued = veta.ued;
      m_oDatovaVeta.Uee = veta.uee;
      m_oDatovaVeta.Uef = veta.uef;
      m_oDatovaVeta.Ueg = veta.ueg;
      m_oDatovaVeta.Ueh = veta.ueh;
      m_oDatovaVeta.Uei = veta.uei;
      m_oDatovaVeta.Uej = veta.uej;
      m_oDatovaVeta.Uek = veta.uek;
      m_oDatovaVeta.Uel = veta.uel;
      m_oDatovaVeta.Uem = veta.uem;
      m_oDatovaVeta.Uen = veta.uen;
      m_oDatovaVeta.Te0 = veta.te0;
      m_oDatovaVeta.Te1 = veta.te1;
      m_oDatovaVeta.Te2 = veta.te2;
      m_oDatovaVeta.Te3 = veta.te3;
      m_oDatovaVeta.Te4 = veta.te4;
      m_oDatovaVeta.Te5 = veta.te5;
      m_oDatovaVeta.Te6 = veta.te6;
      m_oDatovaVeta.Te7 = veta.te7;
      m_oDatovaVeta.Te8 = veta.te8;
      m_oDatovaVeta.Te9 = veta.te9;

      //nastaveni prazdneho textu pro jednotlive polozky
      nazev_uea = "";
      // TextyRozvrhu takes these fields as out parameters, which C# requires it to assign, so
      // these defaults are replaced whenever that call returns. The arguments are positional, with
      // te0–te4 placed between uej and uek. Reordering them would store names in the wrong fields.
      nazev_ueb = "";
      nazev_uec = "";
      nazev_ued = "";
      nazev_uee = "";
      nazev_uef = "";
      nazev_ueg = "";
      nazev_ueh = "";
      nazev_uei = "";
      nazev_uej = "";
      nazev_uel = "";
      nazev_uem = "";
      nazev_uen = "";
      nazev_te0 = "";
      nazev_te1 = "";
      nazev_te2 = "";
      nazev_te3 = "";
      nazev_te4 = "";
      nazev_te5 = "";
      nazev_te6 = "";
      nazev_te7 = "";
      nazev_te8 = "";
      nazev_te9 = "";

      //ziska texty z rozvrhu
      m_oDatovaVeta.TextyRozvrhu(
        out nazev_uea, out nazev_ueb, out nazev_uec, out nazev_ued, out nazev_uee, out nazev_uef, out nazev_ueg,
        out nazev_ueh, out nazev_uei, out nazev_uej, out nazev_te0, out nazev_te1, out nazev_te2, out nazev_te3,
        out nazev_te4, out nazev_uek, out nazev_uel, out nazev_uem, out nazev_uen, out nazev_te5, out nazev_te6,
        out nazev_te7, out nazev_te8, out nazev_te9);
    }

    /// <summary>
    /// Uprava delek polozek ve vete na pozadovanou delku
    /// </summary>
    /// <param name="veta"></param>
    private void UpravaVety(GUctdrozMoreDataSet.SeznamRow veta)
    {
      // Every configured item is handled, and the row column named by DbNazev is rewritten.
      // Columns of the row not listed in EkoCfuSet keep their value.
      foreach (GEkoCfuItem cfuItem in UserProcess.EkoParams.EkoCfuSet)
      {
        string dbName = cfuItem.DbNazev;
        string vetaValue = GString.Parse(veta[dbName]).Trimmed;
        // Example: a column value of " 42 " trims to "42", and with Delka 5 it becomes "00042". A
        // value already as long as Delka or longer is left unchanged, because PadLeft does not
        // cut.
        vetaValue = vetaValue.PadLeft(cfuItem.Delka, '0');

        veta[dbName] = vetaValue;
      }
    }

    /// <summary>
    /// Vratí jednotlive texty z rozrvhu ktere udávají hodnotu a nazev daneho slova
    /// </summary>
    /// <param name="text_uea"></param>
    /// <param name="text_ueb"></param>
    /// <param name="text_uec"></param>
    /// <param name="text_ued"></param>
    /// <param name="text_uee"></param>
    /// <param name="text_uef"></param>
    /// <param name="text_ueg"></param>
    /// <param name="text_ueh"></param>
    /// <param name="text_uei"></param>
    /// <param name="text_uej"></param>
    /// <param name="text_uek"></param>
    /// <param name="text_uel"></param>
    /// <param name="text_uem"></param>
    /// <param name="text_uen"></param>
    /// <param name="text_te0"></param>
    /// <param name="text_te1"></param>
    /// <param name="text_te2"></param>
    /// <param name="text_te3"></param>
    /// <param name="text_te4"></param>
    /// <param name="text_te5"></param>
    /// <param name="text_te6"></param>
    /// <param name="text_te7"></param>
    /// <param name="text_te8"></param>
    /// <param name="text_te9"></param>
    public void VraceniTextuKCeleVete(out GString text_uea, out GString text_ueb, out GString text_uec, out GString text_ued, out GString text_uee, out GString text_uef, out GString text_ueg, out GString text_ueh, out GString text_uei, out GString text_uej, out GString text_uek, out GString text_uel, out GString text_uem, out GString text_uen, out GString text_te0, out GString text_te1, out GString text_te2, out GString text_te3, out GString text_te4, out GString text_te5, out GString text_te6, out GString text_te7, out GString text_te8, out GString text_te9)
    {
      // Returns the names stored by the last NacteniDat. Since the constructor always loads, these
      // are set on any constructed instance.
      text_uea = nazev_uea;
      text_ueb = nazev_ueb;
      text_uec = nazev_uec;
      text_ued = nazev_ued;
      text_uee = nazev_uee;
      text_uef = nazev_uef;
      text_ueg = nazev_ueg;
      text_ueh = nazev_ueh;
      text_uei = nazev_uei;
      text_uej = nazev_uej;
      text_uek = nazev_uek;
      text_uel = nazev_uel;
      text_uem = nazev_uem;
      text_uen = nazev_uen;
      text_te0 = nazev_te0;
      text_te1 = nazev_te1;
      text_te2 = nazev_te2;
      text_te3 = nazev_te3;
      text_te4 = nazev_te4;
      text_te5 = nazev_te5;
      text_te6 = nazev_te6;
      text_te7 = nazev_te7;
      text_te8 = nazev_te8;
      text_te9 = nazev_te9;
    }

    /// <summary>
    /// Vraci nazev ke slovu z rozvrhu
    /// </summary>
    /// <param name="nazevSlova"></param>
    /// <returns></returns>
    public GString VraceniTextuRozvrhuKeSlovu(GString nazevSlova)
    {
      // The value found by the lookup is discarded here, and only the name is returned. A field
      // name outside the switch yields "".
      GString sHodnota = "";
      return VratPopisSlovaAHodnoty(nazevSlova, out sHodnota);
    }

    /// <summary>
    /// Vraci texty k jednotylm polem veroun a jejich hodnotu
    /// </summary>
    public DataTable VraceniTextuKCeleVeteDataTable()
    {
      // The same instance is cleared and returned each time, so a table obtained from an earlier
      // call is emptied and refilled by this one.
      m_dtVysledek.Clear();
      GString sHodnota = "";

      // One row is added per configured item in sorted order, including fields whose value fails
      // the emptiness check. Those rows get an empty name but still carry the trimmed value.
      foreach (GEkoCfuItem cfuItem in UserProcess.EkoParams.SortedEkoCfuSet)
      {
        DataRow newR = m_dtVysledek.NewRow();
        newR["zkratka"] = cfuItem.Zkratka;
        // The lookup uses DbNazev, the key the switch below matches, while the row shows Zkratka.
        newR["nazev"] = VratPopisSlovaAHodnoty(cfuItem.DbNazev, out sHodnota);
        newR["hodnota"] = sHodnota;
        m_dtVysledek.Rows.Add(newR);
      }

      return m_dtVysledek;
    }

    /// <summary>
    /// Vraci slovo a hodnotu ke zkratce/slovu z rozvrhu v argumentu
    /// </summary>
    /// <param name="sNazevSlova"></param>
    /// <param name="sHodnota"></param>
    /// <returns></returns>
    private GString VratPopisSlovaAHodnoty(GString sNazevSlova, out GString sHodnota)
    {
      GString sPopis = "";
      // The sorted set is indexed by field name to get each field's Prazdny value, which is
      // compared with the trimmed field value.
      GEkoCfuSet ekoCfuSet = UserProcess.EkoParams.SortedEkoCfuSet;
      sHodnota = "";
      // Every case reads the trimmed value from the record first, so sHodnota is set even when no
      // name is returned. A name matching no case returns "" for both outputs.
      switch (sNazevSlova)
      {
        case "uea":
          sHodnota = m_oDatovaVeta.Uea.Trimmed;
          // For uea, only the configured Prazdny value is checked. There is no separate test
          // against "".
          if (sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_uea;
          break;
        case "ueb":
          sHodnota = m_oDatovaVeta.Ueb.Trimmed;
          // For ueb, only the empty string is checked, and Prazdny is not consulted.
          if (sHodnota != "")
            sPopis = nazev_ueb;
          break;
        case "uec":
          sHodnota = m_oDatovaVeta.Uec.Trimmed;
          // The common rule applies here: the name is returned only if the value is non-empty and
          // differs from Prazdny. Example: with Prazdny "000", the value "000" gives "" and the
          // value "012" gives nazev_uec.
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_uec;
          break;
        case "ued":
          sHodnota = m_oDatovaVeta.Ued.Trimmed;
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_ued;
          break;
        case "uee":
          sHodnota = m_oDatovaVeta.Uee.Trimmed;
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_uee;
          break;
        case "uef":
          sHodnota = m_oDatovaVeta.Uef.Trimmed;
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_uef;
          break;
        case "ueg":
          sHodnota = m_oDatovaVeta.Ueg.Trimmed;
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_ueg;
          break;
        case "ueh":
          sHodnota = m_oDatovaVeta.Ueh.Trimmed;
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_ueh;
          break;
        case "uei":
          sHodnota = m_oDatovaVeta.Uei.Trimmed;
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_uei;
          break;
        case "uej":
          sHodnota = m_oDatovaVeta.Uej.Trimmed;
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_uej;
          break;
        case "uek":
          sHodnota = m_oDatovaVeta.Uek.Trimmed;
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_uek;
          break;
        case "uel":
          sHodnota = m_oDatovaVeta.Uel.Trimmed;
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_uel;
          break;
        case "uem":
          sHodnota = m_oDatovaVeta.Uem.Trimmed;
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_uem;
          break;
        case "uen":
          sHodnota = m_oDatovaVeta.Uen.Trimmed;
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_uen;
          break;
        case "te0":
          sHodnota = m_oDatovaVeta.Te0.Trimmed;
          // For te0, the already trimmed value is trimmed once more before the empty test.
          if (sHodnota.Trim() != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_te0;
          break;
        case "te1":
          sHodnota = m_oDatovaVeta.Te1.Trimmed;
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_te1;
          break;
        case "te2":
          sHodnota = m_oDatovaVeta.Te2.Trimmed;
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_te2;
          break;
        case "te3":
          sHodnota = m_oDatovaVeta.Te3.Trimmed;
          // For te3, the stored name is returned trimmed, while the other cases return the name as
          // stored.
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_te3.Trimmed;
          break;
        case "te4":
          sHodnota = m_oDatovaVeta.Te4.Trimmed;
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_te4;
          break;
        case "te5":
          sHodnota = m_oDatovaVeta.Te5.Trimmed;
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_te5;
          break;
        case "te6":
          sHodnota = m_oDatovaVeta.Te6.Trimmed;
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_te6;
          break;
        case "te7":
          sHodnota = m_oDatovaVeta.Te7.Trimmed;
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_te7;
          break;
        case "te8":
          sHodnota = m_oDatovaVeta.Te8.Trimmed;
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_te8;
          break;
        case "te9":
          sHodnota = m_oDatovaVeta.Te9.Trimmed;
          if (sHodnota != "" && sHodnota != ekoCfuSet[sNazevSlova].Prazdny)
            sPopis = nazev_te9;
          break;
      }
      // This is "" unless the matched case's emptiness check passed.
      return sPopis;
    }
  }
}
