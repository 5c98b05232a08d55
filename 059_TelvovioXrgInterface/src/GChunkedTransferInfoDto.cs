using Telvovio.General;
using Newtonsoft.Json;


namespace Telvovio.Xrg.Interface
{
	#region GChunkedTransferInfoDto
	/// <summary>
	/// Objekt pro předání informací o přenosu.
	/// </summary>
	public class GChunkedTransferInfoDto : IGDto
	{
		#region Properties

		/// <summary>
		/// Cesta k podadresáři s daty.
		/// </summary>
		[JsonIgnore]
		public string SubdirPath { get { return GChunkedTransferCommon.GetSubdirPath(this); } }

		/// <summary>
		/// Cesta k adresáři s daty.
		/// </summary>
		[JsonIgnore]
		public string DataPath { get { return GChunkedTransferCommon.GetDataPath(this); } }

		/// <summary>
		/// Cesta k souboru s daty.
		/// </summary>
		[JsonIgnore]
		public string DataFilePath { get { return GChunkedTransferCommon.GetDataFilePath(this); } }

        #endregion

        #region Variables

        #region Original - KDBLSAH5

        /// <summary>
        /// Identifikátor.
        /// </summary>
        [GKey]
        [GRequired(0)]
		[GLength(36, 0)]
		public GString trf_id = new GString(36);

		/// <summary>
		/// Kořenový adresář s daty.
		/// </summary>
		[GRequired(0)]
		public GString root_path = new GString();

		/// <summary>
		/// Přípona souboru s metadaty pro export i import.
		/// </summary>
		[GRequired(0)]
		[GLength(12, 0)]
		public GString ixs_ext = new GString(12);

		/// <summary>
		/// Uživatelské jméno pro přenos.
		/// </summary>
		[GRequired(0)]
		[GLength(60, 0)]
		public GString login_name = new GString(60);

		/// <summary>
		/// Směr přenosu.
		/// </summary>
		[GRequired(0)]
		public GInt16 trf_smer = new GInt16();

		/// <summary>
		/// Typ přenosu.
		/// </summary>
		[GRequired(0)]
		public GInt16 trf_typ = new GInt16();

		/// <summary>
		/// Přípona paketových ixs souborů pro export.
		/// </summary>
		[GLength(12, 0)]
		public GString ixp = new GString(12);

		/// <summary>
		/// Přípony a id žádostí k exportu do ZIP.
		/// </summary>
		[GLength(50, 0)]
		public GString ixp_ext = new GString(50);

		/// <summary>
		/// Přípona bookmark ixs souborů pro export.
		/// </summary>
		[GLength(12, 0)]
		public GString ixb = new GString(12);

		/// <summary>
		/// Id a přípony založek k exportu do ZIP.
		/// </summary>
		[GLength(50, 0)]
		public GString ixb_ext = new GString(50);

		/// <summary>
		/// Přípona souvisejících souborů k exportu jako elektronické přílohy.
		/// </summary>
		[GLength(12, 0)]
		public GString ixs_ulo = new GString(12);

		/// <summary>
		/// Název souboru.
		/// </summary>
		[GRequired(0)]
		[GLength(254, 0)]
		public GString soubor = new GString(254);

		/// <summary>
		/// Číslo verze informací o přenosu.
		/// </summary>
		public GInt32 verze = new GInt32();

		/// <summary>
		/// Podadresář v rámci kořenového adresáře pro data.
		/// </summary>
		[GLength(254, 0)]
		public GString subdir = new GString(254);

		/// <summary>
		/// Název.
		/// </summary>
		[GLength(50, 0)]
		public GString popis = new GString(50);

		/// <summary>
		/// Poznámka.
		/// </summary>
		[GLength(254, 0)]
		public GString poznamka = new GString(254);

		/// <summary>
		/// Celková velikost v Bytech.
		/// </summary>
		[GRequired(0)]
		public GInt64 velikost = new GInt64();

		/// <summary>
		/// Celkový počet položek.
		/// </summary>
		[GRequired(0)]
		public GInt32 pocet_c = new GInt32();

		/// <summary>
		/// Název souboru se seznamem hasů jednotlivých položek.
		/// </summary>
		[GLength(254, 0)]
		public GString soubor_h = new GString(254);

		/// <summary>
		/// Typ/algoritmus pro hash.
		/// </summary>
		[GLength(100, 0)]
		public GString alg_h = new GString(100);

		/// <summary>
		/// Pořadí svazku, 0 - bez svazků.
		/// </summary>
		public GInt32 chunk_por_cislo = new GInt32();

		/// <summary>
		/// Maximální velikost svazku.
		/// </summary>
		public GInt64 chunk_velikost = new GInt64();

		/// <summary>
		/// Název souboru se seznamem hasů svazků.
		/// </summary>
		public GString chunk_soubor_h = new GString(254);

		/// <summary>
		/// Typ/algoritmus pro hash svazků.
		/// </summary>
		public GString chunk_alg_h = new GString(100);

		/// <summary>
		/// Pořadové číslo uda.
		/// </summary>
		public GInt32 por_cis_uda_1 = new GInt32();

		/// <summary>
		/// Stav uda.
		/// </summary>
		public GInt16 stav_uda_1 = new GInt16();

		/// <summary>
		/// Pořadové číslo uda.
		/// </summary>
		public GInt32 por_cis_uda_2 = new GInt32();

		/// <summary>
		/// Stav uda.
		/// </summary>
		public GInt16 stav_uda_2 = new GInt16();

		/// <summary>
		/// Aktivita - záznam je aktivní / neaktivní. 
		/// </summary>
		[GRequired(0)]
		public GInt16 aktivita = new GInt16();

        #endregion Original - KDBLSAH5

        #endregion Variables

        #region Construction

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public GChunkedTransferInfoDto()
		{
		}

		/// <summary>
		/// Konstruktor, kopie vstupního objektu.
		/// </summary>
		/// <param name="transferInfo">Zdrojový objekt.</param>
		public GChunkedTransferInfoDto(GChunkedTransferInfoDto transferInfo)
		{
			// Each field is cloned rather than assigned, so the copy and the source do not share
			// the same wrapper instances; a later change to one leaves the other untouched. A null
			// field in the source throws NullReferenceException here.
			this.trf_id = transferInfo.trf_id.Clone() as GString;
			this.root_path = transferInfo.root_path.Clone() as GString;
			this.ixs_ext = transferInfo.ixs_ext.Clone() as GString;
			this.login_name = transferInfo.login_name.Clone() as GString;
			this.trf_smer = transferInfo.trf_smer.Clone() as GInt16;
			this.trf_typ = transferInfo.trf_typ.Clone() as GInt16;
			this.ixp = transferInfo.ixp.Clone() as GString;
			this.ixp_ext = transferInfo.ixp_ext.Clone() as GString;
			this.ixb = transferInfo.ixb.Clone() as GString;
			this.ixb_ext = transferInfo.ixb_ext.Clone() as GString;
			this.ixs_ulo = transferInfo.ixs_ulo.Clone() as GString;
			this.soubor = transferInfo.soubor.Clone() as GString;
			// The path-building helpers read root_path, subdir, trf_id, soubor and
			// chunk_por_cislo, so a copy resolves to the same folder and file as its source.
			this.verze = transferInfo.verze.Clone() as GInt32;
			this.subdir = transferInfo.subdir.Clone() as GString;
			this.popis = transferInfo.popis.Clone() as GString;
			this.poznamka = transferInfo.poznamka.Clone() as GString;
			this.velikost = transferInfo.velikost.Clone() as GInt64;
			this.pocet_c = transferInfo.pocet_c.Clone() as GInt32;
			this.soubor_h = transferInfo.soubor_h.Clone() as GString;
			this.alg_h = transferInfo.alg_h.Clone() as GString;
			// With chunk_por_cislo at 1 or more, the copy's DataFilePath points at that numbered
			// piece instead of the whole file.
			this.chunk_por_cislo = transferInfo.chunk_por_cislo.Clone() as GInt32;
			this.chunk_velikost = transferInfo.chunk_velikost.Clone() as GInt64;
			this.chunk_soubor_h = transferInfo.chunk_soubor_h.Clone() as GString;
			this.chunk_alg_h = transferInfo.chunk_alg_h.Clone() as GString;
			this.por_cis_uda_1 = transferInfo.por_cis_uda_1.Clone() as GInt32;
			this.stav_uda_1 = transferInfo.stav_uda_1.Clone() as GInt16;
			this.por_cis_uda_2 = transferInfo.por_cis_uda_2.Clone() as GInt32;
			this.stav_uda_2 = transferInfo.stav_uda_2.Clone() as GInt16;
			// Any field added to the class must also be cloned here, or the copy keeps its default
			// value for it.
			this.aktivita = transferInfo.aktivita.Clone() as GInt16;
		}

		#endregion Construction
	}
	#endregion GChunkedTransferInfoDto
}
