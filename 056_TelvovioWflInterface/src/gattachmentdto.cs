namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using System;

    /// <summary>
    /// DTO pro přílohu
    /// </summary>
    public class GAttachmentDto : IGDto, IRestricted, IDefinite
    {
        /// <summary>
        /// počet stran
        /// </summary>
        public short PageCount { get; set; }

        /// <summary>
        /// Čas poslední změny
        /// </summary>
        public DateTime LastChangeTime;

        /// <summary>
        /// Soubor dokumentové služby
        /// </summary>
        public GAttachmentFileDto File;

        /// <summary>
        /// Aktivita
        /// </summary>
        public int Activity;

        /// <summary>
        /// Kategorie
        /// </summary>
        public GAttachmentCategoriesDto Category;

        /// <summary>
        /// Popis
        /// </summary>
        public string Description;

        /// <summary>
        /// Podoba
        /// </summary>
        public GInt16 Podoba;

        /// <summary>
        /// Podoba text
        /// </summary>
        public GString PodobaTxt;

        /// <summary>
        /// Forma
        /// </summary>
        public GInt16 Forma;

        /// <summary>
        /// Forma text
        /// </summary>
        public GString FormaTxt;

        /// <summary>
        /// Identifikátor dokumentu
        /// </summary>
        public string Ixp;

        /// <summary>
        /// Identifikátor přílohy
        /// </summary>
        public string Ixs;

        /// <summary>
        /// Pořadové číslo přílohy
        /// </summary>
        public int PorCisloContainer;

        /// <summary>
        /// Oprávnění
        /// </summary>
        [GTypeScript(AllowNull = false, AllowUndefined = false, Type = "number")]
        public long Permissions { get; set; }

        /// <summary>
        /// Identifikátor přílohy
        /// </summary>
        public string Id
        {
            get
            {
                // Attachments with an Ixs build the id from Ixs, the file Ixb and the serial
                // number; without an Ixs the id comes from Ixp, PorCislo and the container number.
                if (!string.IsNullOrEmpty(this.Ixs))
                {
                    // A null File adds nothing to the id, e.g. Ixs "A", File null, container 2
                    // gives "A_2".
                    return this.Ixs + this.File?.Ixb + this.File?.SerCislo + "_" + this.PorCisloContainer;
                }
                else
                {
                    // Example: Ixp "XXXXXXXXXXXX", PorCislo 5, container 0 gives
                    // "XXXXXXXXXXXX5_0", which the setter parses back.
                    return this.Ixp + this.PorCislo.ToString() + "_" + this.PorCisloContainer;
                }
            }

            set
            {
                // A null or empty id clears Ixp and PorCislo, so Id reads back as "0_" plus the
                // container number.
                if (string.IsNullOrEmpty(value))
                {
                    this.Ixp = null;
                    this.PorCislo = 0;
                    return;
                }

                try
                {
                    // The setter assumes the Ixp form: the first 12 characters are Ixp and the
                    // rest is "PorCislo_container". An Ixs-based id does not parse back into those
                    // fields.
                    this.Ixp = value.Substring(0, 12);
                    string t = value.Substring(12);
                    // The last underscore separates PorCislo from the container number; the
                    // container number is not written back.
                    int i = t.LastIndexOf("_");
                    if (i != -1)
                    {
                        this.PorCislo = int.Parse(t.Substring(0, i));
                    }
                    else
                    {
                        this.PorCislo = int.Parse(t);
                    }
                }
                catch
                {
                    // Any failure is rethrown as a GException: shorter than 12 characters, or a
                    // non-numeric PorCislo. The {0} placeholder is not filled in.
                    throw new GException("Neplatné ID přílohy: {0}");
                }
            }
        }

        /// <summary>
        /// Id, pomocná vlastnost
        /// </summary>
        public string p_Id { get; set; }

        /// <summary>
        /// Pořadové číslo přílohy v rámci dokumentu
        /// </summary>
        public int PorCislo;

        /// <summary>
        /// Pořadové číslo přílohy v rámci daného uživatele
        /// </summary>
        public int PorCisloUser;

        /// <summary>
        /// Název
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Uživatel poslední změny
        /// </summary>
        public string LastChangeUser;

        /// <summary>
        /// IXP dokumentu, jemuž příloha náleží
        /// </summary>
        public string IxsCar;

        /// <summary>
        /// Důvod utajení
        /// </summary>
        public GInt16 StUtajId;

        /// <summary>
        /// Důvod utajení text
        /// </summary>
        public string StUtajIdTxt;

        /// <summary>
        /// Důvod
        /// </summary>
        public string Duvod;

        /// <summary>
        /// Důvod posledního utajení/zrušení utajení
        /// </summary>
        public string StUtajIdPosledniDuvod;

        /// <summary>
        /// Oblíbenost
        /// </summary>
        public bool IsFavorite;

        /// <summary>
        /// Provede přeplacení hodnot.
        /// </summary>
        /// <param name="from">Zdrojový objekt.</param>
        public void FromGAttachmentDto(GAttachmentDto from)
        {
            this.LastChangeTime = from.LastChangeTime;
            // File and Category are copied as references, so both objects share them afterwards.
            this.File = from.File;
            this.Activity = from.Activity;
            this.Category = from.Category;
            this.PageCount = from.PageCount;
            this.Description = from.Description;
            this.Podoba = from.Podoba;
            this.PodobaTxt = from.PodobaTxt;
            this.Forma = from.Forma;
            this.FormaTxt = from.FormaTxt;
            this.Ixp = from.Ixp;
            this.Ixs = from.Ixs;
            this.p_Id = from.p_Id;
            this.PorCislo = from.PorCislo;
            this.PorCisloContainer = from.PorCisloContainer;
            this.PorCisloUser = from.PorCisloUser;
            this.LastChangeUser = from.LastChangeUser;
            this.Name = from.Name;
            this.IxsCar = from.IxsCar;
            this.StUtajId = from.StUtajId;
            this.StUtajIdTxt = from.StUtajIdTxt;
            this.Duvod = from.Duvod;
            this.StUtajIdPosledniDuvod = from.StUtajIdPosledniDuvod;
            this.IsFavorite = from.IsFavorite;
            this.Permissions = from.Permissions;
        }

        /// <summary>
        /// Vykopírování parametrů do cílového objektu.
        /// </summary>
        /// <param name="to">Cílový objekt</param>
        public void ToGAttachmentDto(GAttachmentDto to)
        {
            to.LastChangeTime = this.LastChangeTime;
            // File and Category are copied as references, not cloned.
            to.File = this.File;
            to.Activity = this.Activity;
            to.Category = this.Category;
            to.PageCount = this.PageCount;
            to.Description = this.Description;
            to.Podoba = this.Podoba;
            to.PodobaTxt = this.PodobaTxt;
            to.Forma = this.Forma;
            to.FormaTxt = this.FormaTxt;
            to.Ixp = this.Ixp;
            to.Ixs = this.Ixs;
            to.p_Id = this.p_Id;
            to.PorCisloContainer = this.PorCisloContainer;
            to.PorCislo = this.PorCislo;
            to.PorCisloUser = this.PorCisloUser;
            to.LastChangeUser = this.LastChangeUser;
            to.Name = this.Name;
            to.IxsCar = this.IxsCar;
            to.StUtajId = this.StUtajId;
            to.StUtajIdTxt = this.StUtajIdTxt;
            to.Duvod = this.Duvod;
            to.StUtajIdPosledniDuvod = this.StUtajIdPosledniDuvod;
            to.IsFavorite = this.IsFavorite;
            to.Permissions = this.Permissions;
        }
    }
}
