using System;
using System.Collections.Generic;
using Telvovio.General;
using System.Linq;

namespace Telvovio.Wfl.Interface
{
	/// <summary>
	/// Dokumentová služba - Rizení pristupu - DTO pro Třídu WflRizenyPristupDs.SeznamAktOpr
	/// </summary>
	[GModelProvider(typeof(GWflRizenyPristupDs.SeznamAktOprRow))]
    public class GWflRPSeznamAktOprDto : IGDto
    {
		/// <summary>
		/// ixp
		/// </summary>
		public GString ixp
		{
			get;
			set;
		}

		/// <summary>
		/// ixs
		/// </summary>
		public GString ixs
		{
			get;
			set;
		}

		/// <summary>
		/// ix
		/// </summary>
		public GString ix
		{
			get;
			set;
		}

		/// <summary>
		/// duvod_prist
		/// </summary>
		public GInt16 duvod_prist
		{
			get;
			set;
		}

		/// <summary>
		/// aktivita
		/// </summary>
		public GInt16 aktivita
		{
			get;
			set;
		}

		/// <summary>
		/// nazev
		/// </summary>
		public GString nazev
		{
			get;
			set;
		}

		/// <summary>
		/// uroven_prist
		/// </summary>
		public GInt16 uroven_prist
		{
			get;
			set;
		}

		/// <summary>
		/// priznak
		/// </summary>
		public GInt16 priznak
		{
			get;
			set;
		}

		/// <summary>
		/// zmenu_prov_txt
		/// </summary>
		public GString zmenu_prov_txt
		{
			get;
			set;
		}

		/// <summary>
		/// duvod_txt
		/// </summary>
		public GString duvod_txt
		{
			get;
			set;
		}

		/// <summary>
		/// duvod_prist_txt
		/// </summary>
		public GString duvod_prist_txt
		{
			get;
			set;
		}

		/// <summary>
		/// uroven_prist_txt
		/// </summary>
		public GString uroven_prist_txt
		{
			get;
			set;
		}

		/// <summary>
		/// typ_subjektu
		/// </summary>
		public GString typ_subjektu
		{
			get;
			set;
		}

		/// <summary>
		/// aktivita_irp_txt
		/// </summary>
		public GString aktivita_irp_txt
		{
			get;
			set;
		}

		/// <summary>
		/// dat_od
		/// </summary>
		public GDateTime dat_od
		{
			get;
			set;
		}

		/// <summary>
		/// dat_do
		/// </summary>
		public GDateTime dat_do
		{
			get;
			set;
		}

		/// <summary>
		/// dat_ref
		/// </summary>
		public GDateTime dat_ref
		{
			get;
			set;
		}

		/// <summary>
		/// status
		/// </summary>
		public GInt16 status
		{
			get;
			set;
		}

		/// <summary>
		/// IsUserSubjectMember
		/// </summary>
		public GInt16 IsUserSubjectMember
		{
			get;
			set;
		}
		
        /// <summary>
        /// id_row
        /// </summary>
        public GInt16 id_row
        {
            get;
            set;
        }

		/// <summary>
		/// Nastaví hodnoty dle předaného objektu
		/// </summary>
        /// <param name="from">Zdroj, ze kterého se nastavují hodnoty</param>
        public void FromSeznamAktOprRow(GWflRizenyPristupDs.SeznamAktOprRow from)
        {
			this.ixp = from.ixp;
			this.ixs = from.ixs;
			this.ix = from.ix;
			this.duvod_prist = from.duvod_prist;
			this.aktivita = from.aktivita;
			this.nazev = from.nazev;
			this.uroven_prist = from.uroven_prist;
			this.priznak = from.priznak;
			this.zmenu_prov_txt = from.zmenu_prov_txt;
			this.duvod_txt = from.duvod_txt;
			this.duvod_prist_txt = from.duvod_prist_txt;
			this.uroven_prist_txt = from.uroven_prist_txt;
			this.typ_subjektu = from.typ_subjektu;
			this.aktivita_irp_txt = from.aktivita_irp_txt;
			this.dat_od = from.dat_od;
			this.dat_do = from.dat_do;
			this.dat_ref = from.dat_ref;
			this.status = from.status;
			// id_row and IsUserSubjectMember are not typed columns of the row; they are read
			// through the indexer, so the row's table must contain them, as CreateTable ensures.
			this.id_row = GInt16.Parse(from["id_row"]?.ToString());
            // A missing value yields null from ToString, and the result then depends on
            // GInt16.Parse handling null.
            this.IsUserSubjectMember = GInt16.Parse(from["IsUserSubjectMember"]?.ToString());
        }

		/// <summary>
		/// Nastaví hodnoty do předaného objektu
		/// </summary>
		/// <param name="to">Cíl, do kterého se nastavují hodnoty</param>
        public void ToSeznamAktOprRow(GWflRizenyPristupDs.SeznamAktOprRow to)
        {
			to.ixp = this.ixp;
			to.ixs = this.ixs;
			to.ix = this.ix;
			to.duvod_prist = this.duvod_prist;
			to.aktivita = this.aktivita;
			to.nazev = this.nazev;
			to.uroven_prist = this.uroven_prist;
			to.priznak = this.priznak;
			to.zmenu_prov_txt = this.zmenu_prov_txt;
			to.duvod_txt = this.duvod_txt;
			to.duvod_prist_txt = this.duvod_prist_txt;
			to.uroven_prist_txt = this.uroven_prist_txt;
			to.typ_subjektu = this.typ_subjektu;
			to.aktivita_irp_txt = this.aktivita_irp_txt;
			to.dat_od = this.dat_od;
			to.dat_do = this.dat_do;
			to.dat_ref = this.dat_ref;
			to.status = this.status;
			// The indexer assignment needs the extra columns that CreateTable adds; a row from a
			// plain typed table throws here.
			to["id_row"] = this.id_row;
            to["IsUserSubjectMember"] = this.IsUserSubjectMember;
        }

		/// <summary>
		/// Vytvoří novou instanci typového objektu hodnotami z aktuální instance DTO.
		/// </summary>
        /// <returns>Nová instance typového objektu</returns>
        public GWflRizenyPristupDs.SeznamAktOprRow ToSeznamAktOprRow()
        {
            return GWflRPSeznamAktOprDto.ToSeznamAktOprRow(this);
        }

		/// <summary>
		/// Vytvoří novou instanci typového objektu hodnotami z předané DTO instance.
		/// </summary>
		/// <param name="dto">DTO instance, ze které se berou hodnoty</param>
        /// <returns>Nová instance typového objektu</returns>
        public static GWflRizenyPristupDs.SeznamAktOprRow ToSeznamAktOprRow(GWflRPSeznamAktOprDto dto)
        {
            // The row is returned still attached to a new one-row table, so it keeps the extra
            // columns. An empty table would give null, but this path always adds one row.
            return GWflRPSeznamAktOprDto.ToTypeDataTable(dto).Rows.OfType<GWflRizenyPristupDs.SeznamAktOprRow>().FirstOrDefault();
        }

        /// <summary>
        /// Vytvoří novou instanci typického objektu hodnotami ze zdrojové DTO instance.
        /// </summary>
        /// <param name="dto">DTO instance, ze které se berou hodnoty</param>
        /// <returns>Nová instance typového objektu</returns>
        public static GWflRizenyPristupDs.SeznamAktOprDataTable ToTypeDataTable(GWflRPSeznamAktOprDto dto)
        {
            return ToTypeDataTable(new GWflRPSeznamAktOprDto[] { dto });
        }

        /// <summary>
        /// Vytvoří novou instanci typického objektu hodnotami ze zdrojové DTO instance.
        /// </summary>
        /// <param name="to">DTO instance, ze které se berou hodnoty</param>
        /// <returns>Nová instance typového objektu</returns>
        public static GWflRizenyPristupDs.SeznamAktOprDataTable ToTypeDataTable(IList<GWflRPSeznamAktOprDto> to)
        {
            GWflRizenyPristupDs.SeznamAktOprDataTable dataTable = CreateTable();
            // The list must not be null, and a null element throws when its row is filled; an
            // empty list gives an empty table.
            foreach (GWflRPSeznamAktOprDto dto in to)
            {
                GWflRizenyPristupDs.SeznamAktOprRow typedRow = dataTable.NewSeznamAktOprRow();
                dto.ToSeznamAktOprRow(typedRow);
                dataTable.AddSeznamAktOprRow(typedRow);
            }

            return dataTable;
        }

        /// <summary>
        /// Vytvoří tabulkový objekt.
        /// </summary>
        /// <returns>Tabulkový objekt</returns>
        public static GWflRizenyPristupDs.SeznamAktOprDataTable CreateTable()
        {
            GWflRizenyPristupDs.SeznamAktOprDataTable dataTable = new GWflRizenyPristupDs.SeznamAktOprDataTable();
            // The columns are added untyped (string), so values written through the indexer are
            // stored as text and parsed back with GInt16.Parse.
            if (!dataTable.Columns.Contains("IsUserSubjectMember"))
            {
                dataTable.Columns.Add("IsUserSubjectMember");
            }
            if (!dataTable.Columns.Contains("id_row"))
            {
                dataTable.Columns.Add("id_row");
            }
            return dataTable;
        }
    }
}
