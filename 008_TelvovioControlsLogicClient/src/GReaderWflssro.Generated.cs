/*
 * Reads records of one data source through a reader interface and keeps the current record in a
 * Dto that typed getters wrap on demand. Filter properties hold one condition per column;
 * GetFilters turns them into an array that CreateRequest, ReadDbData and ReadData send through
 * ReadDbDataFiltered to the reader. InternalSetData copies a returned row into Data, and
 * SetValidData loads a record by its key. The validity flag m_bDataValid and Data are shared state
 * that clearing, copying and key loads all replace together.
 */
using System.CodeDom.Compiler;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Data = Telvovio.ControlsLogic.Interface.GWflssroDataSet.SeznamDataTable;
using Row = Telvovio.ControlsLogic.Interface.GWflssroDataSet.SeznamRow;
using Reader = Telvovio.ControlsLogic.Interface.IGWflssro;

namespace Telvovio.ControlsLogic.Client {

[DataSource(typeof(IGWflssro), typeof(GWflssroDataSet.SeznamDataTable), typeof(FilterWflssro)),
 Field("ixs_sro", IsKey=true),
 Field("ico"),
 Field("nazev", 31850004, 120),
 Field("zkratka", 31850003, 40),
 Field("ktg_sch_role"),
 Field("aktivita"),
 Field("dat_zmena"),
 Field("zmenu_prov"),
 Field("ktg_sch_role_txt"),
 Field("sch_role_char"),
 Filter("ixs_sro"),
 Filter("ico"),
 Filter("zkratka"),
 Filter("nazev"),
 Filter("ktg_sch_role"),
 Filter("aktivita", DefaultValue=100),
 Filter("dat_zmena"),
 Filter("zmenu_prov"),
 Filter("ktg_sch_role_txt"),
 Filter("sch_role_char"),
 GeneratedCode("ELDENIAClientGenerator482", "482.45.0.0")]
public class GReaderWflssro:GDataReader, GeneratedBy.ELDENIAClientGenerator482 {
 /// <summary>
 /// Stays null until the Reader getter first runs, and is cached from then on.
 /// </summary>
 private Reader m_Reader;
 protected virtual Reader Reader {
     get {
            // On first use the user process creates an implementation of the reader interface, and
            // later reads reuse it; the setter can replace it, and setting null makes the next get
            // create a new one.
            if (m_Reader == null) {
                m_Reader = (Telvovio.ControlsLogic.Interface.IGWflssro)UserProcess.CreateObject(typeof(Reader));
            }
            return m_Reader;
     }
     set { m_Reader = value; }
 }
 /// <summary>
 /// Holds the current record; InternalClear and CopyFrom replace the whole object rather than its
 /// fields, so a Dto taken earlier keeps its old values.
 /// </summary>
 public Dto Data = new Dto();
 private GBaseFilter<GString> m_FilterIxsSro = new GBaseFilter<GString>();
 private GBaseFilter<GString> m_FilterIco = new GBaseFilter<GString>();
 private GBaseFilter<GString> m_FilterZkratka = new GBaseFilter<GString>();
 private GBaseFilter<GString> m_FilterNazev = new GBaseFilter<GString>();
 private GBaseFilter<GInt16> m_FilterKtgSchRole = new GBaseFilter<GInt16>();
 /// <summary>
 /// Starts with the value 100, matching the DefaultValue of the aktivita Filter attribute, so every
 /// filtered read includes this condition until a caller changes it.
 /// </summary>
 private GBaseFilter<GInt16> m_FilterAktivita = new GBaseFilter<GInt16>(100);
 private GBaseFilter<GDateTime> m_FilterDatZmena = new GBaseFilter<GDateTime>();
 private GBaseFilter<GString> m_FilterZmenuProv = new GBaseFilter<GString>();
 private GBaseFilter<GString> m_FilterKtgSchRoleTxt = new GBaseFilter<GString>();
 private GBaseFilter<GInt16> m_FilterSchRoleChar = new GBaseFilter<GInt16>();
 public GReaderWflssro(GUserProcess userProcess)
  :base(userProcess) {
 }
 public override object GetDto() {
  return Data;
 }
 ///<summary>IxsSro </summary>
 [Field(IsKey=true)]
 public GString IxsSro {
  // Each getter wraps the raw Dto value anew on every access, and the string getters pass a
  // per-field length (12 here, then 10, 100, 25, 12 and 50) to GString.Parse.
  get { return GString.Parse(Data.ixs_sro, 12); }
 }
 ///<summary>lčo </summary>
 [Field]
 public GString Ico {
  get { return GString.Parse(Data.ico, 10); }
 }
 ///<summary>firma </summary>
 [Field]
 public GString Nazev {
  get { return GString.Parse(Data.nazev, 100); }
 }
 ///<summary>Zkratka </summary>
 [Field]
 public GString Zkratka {
  get { return GString.Parse(Data.zkratka, 25); }
 }
 ///<summary>Typ NNS </summary>
 [Field]
 public GInt16 KtgSchRole {
  get { return GInt16.Parse(Data.ktg_sch_role); }
 }
 ///<summary>Aktivita </summary>
 [Field]
 public GInt16 Aktivita {
  get { return GInt16.Parse(Data.aktivita); }
 }
 [Field]
 public GDateTime DatZmena {
  get { return GDateTime.Parse(Data.dat_zmena); }
 }
 [Field]
 public GString ZmenuProv {
  get { return GString.Parse(Data.zmenu_prov, 12); }
 }
 [Field]
 public GString KtgSchRoleTxt {
  get { return GString.Parse(Data.ktg_sch_role_txt, 50); }
 }
 [Field]
 public GInt16 SchRoleChar {
  get { return GInt16.Parse(Data.sch_role_char); }
 }
 /// <summary>
 /// Swapping in a new Dto drops all field values at once instead of nulling them one by one.
 /// </summary>
 protected override void InternalClear() {
    Data = new Dto();
 }
 ///<summary>IxsSro</summary>
 [Filter(FilterColumn = "ixs_sro")]
 public GBaseFilter<GString> FilterIxsSro {
  get { return m_FilterIxsSro; }
  // Every filter setter stores whatever CheckNullFilter returns for the value, not the value
  // directly.
  set { m_FilterIxsSro = CheckNullFilter(value); }
 }
 ///<summary>lčo</summary>
 [Filter(FilterColumn = "ico")]
 public GBaseFilter<GString> FilterIco {
  get { return m_FilterIco; }
  set { m_FilterIco = CheckNullFilter(value); }
 }
 ///<summary>Zkratka</summary>
 [Filter(FilterColumn = "zkratka")]
 public GBaseFilter<GString> FilterZkratka {
  get { return m_FilterZkratka; }
  set { m_FilterZkratka = CheckNullFilter(value); }
 }
 ///<summary>firma</summary>
 [Filter(FilterColumn = "nazev")]
 public GBaseFilter<GString> FilterNazev {
  get { return m_FilterNazev; }
  set { m_FilterNazev = CheckNullFilter(value); }
 }
 ///<summary>Typ NNS</summary>
 [Filter(FilterColumn = "ktg_sch_role")]
 public GBaseFilter<GInt16> FilterKtgSchRole {
  get { return m_FilterKtgSchRole; }
  set { m_FilterKtgSchRole = CheckNullFilter(value); }
 }
 ///<summary>Aktivita</summary>
 [Filter(FilterColumn = "aktivita")]
 public GBaseFilter<GInt16> FilterAktivita {
  get { return m_FilterAktivita; }
  set { m_FilterAktivita = CheckNullFilter(value); }
 }
 [Filter(FilterColumn = "dat_zmena")]
 public GBaseFilter<GDateTime> FilterDatZmena {
  get { return m_FilterDatZmena; }
  set { m_FilterDatZmena = CheckNullFilter(value); }
 }
 [Filter(FilterColumn = "zmenu_prov")]
 public GBaseFilter<GString> FilterZmenuProv {
  get { return m_FilterZmenuProv; }
  set { m_FilterZmenuProv = CheckNullFilter(value); }
 }
 [Filter(FilterColumn = "ktg_sch_role_txt")]
 public GBaseFilter<GString> FilterKtgSchRoleTxt {
  get { return m_FilterKtgSchRoleTxt; }
  set { m_FilterKtgSchRoleTxt = CheckNullFilter(value); }
 }
 [Filter(FilterColumn = "sch_role_char")]
 public GBaseFilter<GInt16> FilterSchRoleChar {
  get { return m_FilterSchRoleChar; }
  set { m_FilterSchRoleChar = CheckNullFilter(value); }
 }
 /// <summary>
 /// Builds a new array on each call from the current filter properties, so a filter changed after
 /// CreateRequest does not alter the request already built, but affects the next read.
 /// </summary>
 protected virtual GFilter<FilterWflssro>[] GetFilters() {
    return new GFilter<FilterWflssro>[] {
  new GFilter<FilterWflssro,GString>(FilterWflssro.ixs_sro, FilterIxsSro),
  new GFilter<FilterWflssro,GString>(FilterWflssro.ico, FilterIco),
  new GFilter<FilterWflssro,GString>(FilterWflssro.zkratka, FilterZkratka),
  new GFilter<FilterWflssro,GString>(FilterWflssro.nazev, FilterNazev),
  new GFilter<FilterWflssro,GInt16>(FilterWflssro.ktg_sch_role, FilterKtgSchRole),
  new GFilter<FilterWflssro,GInt16>(FilterWflssro.aktivita, FilterAktivita),
  new GFilter<FilterWflssro,GDateTime>(FilterWflssro.dat_zmena, FilterDatZmena),
  new GFilter<FilterWflssro,GString>(FilterWflssro.zmenu_prov, FilterZmenuProv),
  new GFilter<FilterWflssro,GString>(FilterWflssro.ktg_sch_role_txt, FilterKtgSchRoleTxt),
  new GFilter<FilterWflssro,GInt16>(FilterWflssro.sch_role_char, FilterSchRoleChar)
 };
 }
 /// <summary>
 /// The request carries a snapshot of the current filters for ReadData to use later.
 /// </summary>
 public override IGAppLogicDataRequest CreateRequest() {
  return new GAppLogicDataRequest<GFilter<FilterWflssro>>() {
     Filters = GetFilters()
  };
 }
 protected override System.Data.DataTable ReadDbData() {
  return ReadDbDataFiltered(GetFilters());
 }
 /// <summary>
 /// The caller's extra filters are merged with this reader's own through JoinFilters before the
 /// read.
 /// </summary>
 public Data ReadData(params GFilter<FilterWflssro>[] filters) {
  return ReadDbDataFiltered(GFilter<FilterWflssro>.JoinFilters(GetFilters(), filters));
 }
 /// <summary>
 /// The finally block makes OnDbReadEnd run even when GetData throws, so the start and end calls
 /// always pair up; the filters pass through Shrink first.
 /// </summary>
 protected virtual Data ReadDbDataFiltered(params GFilter<FilterWflssro>[] filters) {
  try {
   OnDbReadStart();
   return Reader.GetData(filters.Shrink());
  } finally {
   OnDbReadEnd();
  }
 }
 public override IGAppLogicData ReadData(IGAppLogicDataRequest c) {
  // The cast throws InvalidCastException if the request was not made by CreateRequest or has
  // another filter type.
  return ReadData((GAppLogicDataRequest<GFilter<FilterWflssro>>)c);
 }
 public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterWflssro>> c) {
  // Each row of the returned table becomes one Dto in the result list.
  return new GAppLogicData<Dto>(c, ReadDbDataFiltered(c.Filters).ToDtoList<Dto>());
 }
 protected override void InternalSetData(System.Data.DataRow row) {
  // String columns are trimmed on copy, while the numeric and date columns are copied as they are.
  Row r = (Row)row;
  Data.ixs_sro = r.ixs_sro.Trimmed;
  Data.ico = r.ico.Trimmed;
  Data.nazev = r.nazev.Trimmed;
  Data.zkratka = r.zkratka.Trimmed;
  Data.ktg_sch_role = r.ktg_sch_role;
  Data.aktivita = r.aktivita;
  Data.dat_zmena = r.dat_zmena;
  Data.zmenu_prov = r.zmenu_prov.Trimmed;
  Data.ktg_sch_role_txt = r.ktg_sch_role_txt.Trimmed;
  Data.sch_role_char = r.sch_role_char;
 }

 /// <summary>
 /// Deep-cloning keeps the two readers from sharing one Dto, and the validity flag is copied with
 /// it.
 /// </summary>
 public void CopyFrom(GReaderWflssro from) {
  Data = GDtoConverter.DeepClone(from.Data);
  m_bDataValid = from.DataValid;
 }
 public bool SetValidData(GString ixs_sro, GString ico, GString nazev, GString zkratka, GInt16 ktg_sch_role, GInt16 aktivita, GDateTime dat_zmena, GString zmenu_prov,  GString ktg_sch_role_txt, GInt16 sch_role_char) {
  // Only the key is checked; a null key clears the reader and reports false, while other null
  // arguments are stored as given.
  if (ReferenceEquals(ixs_sro, null) || ixs_sro.IsNull) {
   Clear();
   return false;
  }
  Data.ixs_sro = ixs_sro;
  Data.ico = ico;
  Data.nazev = nazev;
  Data.zkratka = zkratka;
  Data.ktg_sch_role = ktg_sch_role;
  Data.aktivita = aktivita;
  Data.dat_zmena = dat_zmena;
  Data.zmenu_prov = zmenu_prov;
  Data.ktg_sch_role_txt = ktg_sch_role_txt;
  Data.sch_role_char = sch_role_char;
  // Marks the record valid without any database read.
  m_bDataValid = true;
  return true;
 }
 public bool SetValidData(GString ixs_sro) {
  if (ReferenceEquals(ixs_sro, null) || ixs_sro.IsNull) {
   Clear();
   return false;
  }
  // Avoids a read when the same key is already loaded: calling SetValidData twice with the same
  // key reads the database once.
  if (DataValid && ixs_sro.Equals(Data.ixs_sro)) {
   return true;
  }
  // Only the key filter is sent, not GetFilters, so conditions such as the default aktivita value
  // do not limit this lookup.
  var d = ReadDbDataFiltered(
   new GFilter<FilterWflssro>(FilterWflssro.ixs_sro, ixs_sro));
  return base.SetValidData(d);
 }
 public override void SetValidDataFromKeys(string[] keys) {
  // Only the first key is used; an empty array throws IndexOutOfRangeException.
  SetValidData(GString.Parse(keys[0]));
 }
 public override object Verify(object o) {
  return Verify((Dto)o);
 }
 public virtual Dto Verify(Dto o) {
  // Only the key of o is used, and the returned Dto is this reader's Data, not o; for a null key
  // it is the fresh Dto left by Clear.
  SetValidData(o.ixs_sro);
  return Data;
 }
 /// <summary>
 /// Plain field carrier whose ixs_sro field carries the GKey mark; the getters and InternalSetData
 /// read and write its fields by the same names.
 /// </summary>
 public class Dto:IGDto {
  [GKey] public GString ixs_sro; ///<summary>IxsSro</summary>
  public GString ico; ///<summary>lčo</summary>
  public GString nazev; ///<summary>firma</summary>
  public GString zkratka; ///<summary>Zkratka</summary>
  public GInt16 ktg_sch_role; ///<summary>Typ NNS</summary>
  public GInt16 aktivita; ///<summary>Aktivita</summary>
  public GDateTime dat_zmena;
  public GString zmenu_prov;
  public GString ktg_sch_role_txt;
  public GInt16 sch_role_char;
 }
}
} //namespace Telvovio.ControlsLogic.Client
