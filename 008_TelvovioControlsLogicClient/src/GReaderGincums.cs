using System;
using System.CodeDom.Compiler;
using System.Data;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.ApplicationClient.GDataReader;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.ControlsLogic.Interface;
using static Telvovio.ControlsLogic.Interface.GGincumsDataSet;

/*
-BEGIN description-
Číselník úrovní zpráv
-END description-
*/

namespace Telvovio.ControlsLogic.Client
{
    /// <summary>
    /// <para>ELDENIA logika pro číselník úrovní zpráv</para>
    /// <para>Samostatná logika</para>
    /// </summary>
    [DataSource(typeof(IGGincums), typeof(SeznamDataTable), typeof(FilterGincums))]
    [Field("uroven_msg"
        , IsKey = true)]
    [Field("uroven_msg_txt")]
    [Field("k_v")]
    [Filter("uroven_msg")]
    [Filter("uroven_msg_txt")]
    [Filter("k_v")]
    [GeneratedCode("ELDENIAClientGenerator482", "524.20.0.0")]
    public class GReaderGincums : GDataReader, ELDENIAClientGenerator482
    {
        private IGGincums m_Reader;
        /// <summary>
        /// Uživatelská logika na strané serveru
        /// </summary>
        protected virtual IGGincums Reader
        {
            get
            {
                if (m_Reader == null) {
                    m_Reader = (IGGincums) UserProcess.CreateObject(typeof(IGGincums));
                }
                return m_Reader;
            }
            set { m_Reader = value; }
        }
        /// <summary>
        /// Data načtená logikou
        /// </summary>
        public Dto Data = new Dto();
        /// <summary>
        /// DTO pro serializaci s logikou
        /// </summary>
        public class Dto : IGDto
        {
            /// <summary>
            /// Klíčové pole logiky
            /// </summary>
            [GKey()]
            public GInt16 uroven_msg;
            public GString uroven_msg_txt;
            public GInt16 k_v;
        }
        
        /// <summary>
        /// konstruktor
        /// </summary>
        /// <param name="userProcess">proces načítání</param>
        public GReaderGincums(GUserProcess userProcess)
            : base(userProcess)
        {
        }
      
        /// <summary>
        /// Vratí načtená data načtená logikou
        /// </summary>
        /// <returns>Dto</returns>
        public override object GetDto()
        {
            return Data;
        }
		
        /// <summary>
        /// pole logiky
        /// </summary>
        [Field(IsKey=true)]
        public GInt16 UrovenMsg
        {
            get 
            {
                return GInt16.Parse(Data.uroven_msg, true);
            }
        }

        /// <summary>
        /// pole logiky
        /// </summary>
        [Field]
        public GString UrovenMsgTxt
        {
            get 
            {
                return GString.Parse(Data.uroven_msg_txt, 50, true);
            }
        }

        /// <summary>
        /// pole logiky
        /// </summary>
        [Field]
        public GInt16 KV
        {
            get 
            {
                return GInt16.Parse(Data.k_v, true);
            }
        }

        /// <summary>
        ///  Metoda pro opakované použití jedné instance reader. Pokud je potřeba nové parametry v poskytovateli dat můžeme provést čištění při novém načítání.
        /// </summary>
        /// <remarks>Samotné čistění je na uživateli</remarks>
        protected override void InternalClear()
        {
            Data = new Dto();
        }

        private GBaseFilter<GInt16> m_FilterUrovenMsg = new GBaseFilter<GInt16>();
        /// <summary>
        /// nastavení filru na sloupci uroven_msg
        /// </summary>
        [Filter(FilterColumn="uroven_msg")]
        public GBaseFilter<GInt16> FilterUrovenMsg
        {
            get 
            {
                return m_FilterUrovenMsg;
            }
            set { m_FilterUrovenMsg = GAppLogicClient.CheckNullFilter(value); }
        }

        private GBaseFilter<GString> m_FilterUrovenMsgTxt = new GBaseFilter<GString>();
        /// <summary>
        /// nastavení filru na sloupci uroven_msg_txt
        /// </summary>
        [Filter(FilterColumn="uroven_msg_txt")]
        public GBaseFilter<GString> FilterUrovenMsgTxt
        {
            get 
            {
                return m_FilterUrovenMsgTxt;
            }
            set { m_FilterUrovenMsgTxt = GAppLogicClient.CheckNullFilter(value); }
        }

        private GBaseFilter<GInt16> m_FilterKV = new GBaseFilter<GInt16>();
        /// <summary>
        /// nastavení filru na sloupci k_v
        /// </summary>
        [Filter(FilterColumn="k_v")]
        public GBaseFilter<GInt16> FilterKV
        {
            get 
            {
                return m_FilterKV;
            }
            set { m_FilterKV = GAppLogicClient.CheckNullFilter(value); }
        }

        /// <summary>
        /// Implementace filtrů
        /// </summary>
        protected virtual GFilter<FilterGincums>[] GetFilters()
        {
            return new GFilter<FilterGincums>[]
            {
                new GFilter<FilterGincums, GInt16>(FilterGincums.uroven_msg, FilterUrovenMsg),
                new GFilter<FilterGincums, GString>(FilterGincums.uroven_msg_txt, FilterUrovenMsgTxt),
                new GFilter<FilterGincums, GInt16>(FilterGincums.k_v, FilterKV)
            };
            
        }
        /// <summary>
        /// Vytvoř signitury objetu pro načítání, nastaví filtry
        /// </summary>
        /// <returns>IGAppLogicDataRequest</returns>
        public override IGAppLogicDataRequest CreateRequest()
        {
            var c = new GAppLogicDataRequest<GFilter<FilterGincums>>() {
                Filters = GetFilters()
            };
            return c;
        }
        /// <summary>
        /// Čtení dat logikou, po jejím načtení, metoda je zavolána GUserProcess
        /// </summary>
        /// <returns>načtená data</returns>
        protected override DataTable ReadDbData()
        {
            return ReadDbDataFiltered(GetFilters());
        }
        /// <summary>
        /// Čtení dat logikou, nastaví se filtry a zavolá se čtení na serveru
        /// </summary>
        /// <returns>SeznamDataTable</returns>
        public SeznamDataTable ReadData(params GFilter<FilterGincums>[] filters)
        {
            return ReadDbDataFiltered(GFilter<FilterGincums>.JoinFilters(GetFilters(), filters));
        }
        /// <summary>
        /// Přečti hodnoty a nastav data
        /// </summary>
        /// <param name="filters">Ommited filters</param>
        /// <returns>SeznamDataTable</returns>
        protected virtual SeznamDataTable ReadDbDataFiltered(params GFilter<FilterGincums>[] filters)
        {
            try
            {
                OnDbReadStart();
                var result = Reader.GetData(filters.Shrink());
                return result;
            }
            finally
            {
                OnDbReadEnd();
            }
        }
        /// <summary>
        /// Transport Dto pro GetData
        /// </summary>
        /// <param name="c">data tranzakce pro získání dat</param>
        /// <returns>IGAppLogicData</returns>
        public override IGAppLogicData ReadData(IGAppLogicDataRequest c)
        {
            return ReadData((GAppLogicDataRequest<GFilter<FilterGincums>>) c);
        }
        /// <summary>
        /// Plná metoda pro získání dat pomocí VO
        /// </summary>
        /// <param name="c">požadavek na předání dat</param>
        /// <returns>IGAppLogicData</returns>
        public virtual GAppLogicData<Dto> ReadData(GAppLogicDataRequest<GFilter<FilterGincums>> c)
        {
            return new GAppLogicData<Dto>(c, ((DataTable) ReadDbDataFiltered(c.Filters)).ToDtoList<Dto>());
        }

        /// <summary>
        /// Načtení jedné řádky do lokální proměnné
        /// </summary>
        /// <param name="row">DataRow</param>
        protected override void InternalSetData(DataRow row)
        {
            SeznamRow pars = (SeznamRow)row;
            Data.uroven_msg = pars.uroven_msg;
            Data.uroven_msg_txt = pars.uroven_msg_txt.Trimmed;
            Data.k_v = pars.k_v;
        }

        /// <summary>
        /// Zkopíruj načtená data z reader do this
        /// </summary>
        /// <param name="from">reader ze kterého se mají kopírovat data</param>
        public void CopyFrom(GReaderGincums from)
        {
            Data = GDtoConverter.DeepClone(from.Data);
            m_bDataValid = from.DataValid;
        }

        /// <summary>
        /// <para>Nastavení dat podle jednotlivých položek PK</para>
        /// <para>Pokud data pro zadaný klíč nejsou již platná, načtou se logikou</para>
        /// </summary>
        /// <param name="uroven_msg"></param>
        /// <returns>true pokud se povedlo data nastavit, jinak false</returns>
        public bool SetValidData(GInt16 uroven_msg)
        {
            
            if (uroven_msg == null || uroven_msg.IsNull)
            {
                Clear();
                return false;
            }
            if (DataValid && uroven_msg.Equals(Data.uroven_msg))
            {
                return true;
            }
            var result = ReadDbDataFiltered(new GFilter<FilterGincums>(FilterGincums.uroven_msg, uroven_msg));
            return base.SetValidData(result);
        }
        /// <summary>
        /// Jedna verze metody SetValidData
        /// </summary>
        /// <param name="uroven_msg"></param>
        /// <param name="uroven_msg_txt"></param>
        /// <param name="k_v"></param>
        /// <returns>true pokud se povedlo data nastavit, jinak false</returns>
        public bool SetValidData(GInt16 uroven_msg, GString uroven_msg_txt, GInt16 k_v)
        {
            if (uroven_msg == null || uroven_msg.IsNull)
            {
                Clear();
                return false;
            }
            Data.uroven_msg = uroven_msg;
            Data.uroven_msg_txt = uroven_msg_txt;
            Data.k_v = k_v;
            m_bDataValid = true;
            return true;
        }
      
        /// <summary>
        /// Nastavení dat jako dosavadní klíč instance
        /// </summary>
        /// <param name="keys">Pole klíčů pro nastavení</param>
        public override void SetValidDataFromKeys(string[] keys)
        {
            SetValidData(GInt16.Parse(keys[0]));
        }
        /// <summary>
        /// Ověření vstupních dat proti databázi
        /// </summary>
        /// <param name="o">vstupní data</param>
        /// <returns>data po ověření</returns>
        public override object Verify(object o)
        {
            return Verify((Dto) o);
        }
        /// <summary>
        /// Ověření vstupních dat proti databázi pořez typovaného dto
        /// </summary>
        /// <param name="o">Typovaný DTO</param>
        /// <returns>data po ověření</returns>
        public virtual Dto Verify(Dto o)
        {
            SetValidData(o.uroven_msg);
            return Data;
        }
    }
}
