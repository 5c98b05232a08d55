namespace Telvovio.Wfl.Interface
{
    using System;
    using System.IO;
    using Telvovio.General;
    using Telvovio.Security.Service;

    /// <summary>
    /// Nastaveni generace ktp a tp.
    /// </summary>
    public class GTransactionLogGeneratorConfig
    {
        /// <summary>Jmeno souboru ktp</summary>
        private const string FILENAME_KTP = "TP {0}_{1}.pdf";
        /// <summary>Nazev pro ktp</summary>
        private const string NAZEV_KTP = "Transakční protokol {0}-{1}";
        /// <summary>Nazev denniho tp zmen a zud.</summary>
        private const string NAZEV_KTP_ZUD = "Denní transakční protokol {0}-{1}";
        /// <summary>Jmeno souboru, ktery vznikne po celkovem spojeni tps</summary>
        private string m_FileName = GString.Null; // vychozi jmeno souboru, je generovano ve formatu datum od a do
        /// <summary>Nazev transakcniho protokolu</summary>
        private string m_Nazev = GString.Null;
        /// <summary>Flag o tom, zda se ma generovat tp zmen administracnich</summary>
        private bool m_GenerateTpHistAdm = true;
        /// <summary>Flag o tom, zda se ma generovat tp zmen</summary>
        private bool m_GenerateTpHistZmen = true;
        /// <summary>Flag o tom, zda se ma generovat tp prijmu</summary>
        private bool m_GenerateTpPrijmu = true;
        /// <summary>Flag o tom, zda se ma generovat tp odeslani</summary>
        private bool m_GenerateTpOdeslani = true;
        /// <summary>Flag o tom, zda se má generovat tp přehled tp</summary>
        private bool m_GenerateTpPrehledTp = true;
        /// <summary>Soubor pro tp zmen administracnich</summary>
        private string m_TpHistAdmFile = string.Empty;
        /// <summary>Data soubor pro tp zmen administracnich</summary>
        private string m_TpHistAdmFileDat = string.Empty;
        /// <summary>Soubor pro ip zmen</summary>
        private string m_TpHistZmenFile = string.Empty;
        /// <summary>Soubor pro ip zmen data soubor</summary>
        private string m_TpHistZmenFileDat = string.Empty;
        /// <summary>Soubor pro ip zmen prijmu</summary>
        private string m_TpPrijmuFile = string.Empty;
        /// <summary>Soubor pro ip zmen prijmu - data soubor</summary>
        private string m_TpPrijmuFileDat = string.Empty;
        /// <summary>Soubor pro ip zmen odeslani</summary>
        private string m_TpOdeslaniFile = string.Empty;
        /// <summary>Soubor pro ip zmen odeslani - data soubor</summary>
        private string m_TpOdeslaniFileDat = string.Empty;
        /// <summary>Soubor pro ip prehledu tp</summary>
        private string m_TpPrehledTpFile = string.Empty;
        /// <summary>Soubor pro ip prehledu tp - data soubor</summary>
        private string m_TpPrehledTpFileDat = string.Empty;
        /// <summary>Soubor pro ktp</summary>
        private string m_KtpFile = string.Empty;
        /// <summary>Certifikat pro cer soubor</summary>
        private GString m_IxsCer = GString.Null;
        /// <summary>IXP dokumentu</summary>
        private GString m_Ixp = GString.Null;
        /// <summary>IXB prilohy</summary>
        private GString m_Ixb = GString.Null;
        /// <summary>Audit otisk</summary>
        private string m_Otisk = string.Empty;
        /// <summary>Flag o tom, zda se maji generovat datove soubory </summary>
        private bool m_CreateDataFiles;

        /// <summary>Certifikat pro generovani</summary>
        private GCertificateInfoDTO m_CertInfo;  // podepisujici certifikat audit protokolu

        /// <summary>Jestli se ma pripojit casova peciet</summary>
        private bool m_AddTs;  // pokud jsou soubory cas. razitky, je treba to propsat do samotneho protokolu

        /// <summary>Jestli se ma pripojit casova peciet i u priloh</summary>
        private bool m_AddTsPrilohy;

        /// <summary>Hash akt protokolu dokumentu</summary>
        private string m_HASH = string.Empty;

        /// <summary>Algoritmus pouzity pro vypocet hash</summary>
        private string m_HashAlg = string.Empty;

        /// <summary>OID pouzity pro vypocet hash</summary>
        private string m_HashOid = string.Empty;

        /// <summary>Datum od</summary>
        private GDate m_OdDate = GDate.Null;

        /// <summary>Datum do</summary>
        private GDate m_DoDate = GDate.Null;

        /// <summary>
        /// Set only through TypProtokolu, whose setter also rewrites Nazev, so the title always
        /// follows the last protocol type assigned.
        /// </summary>
        private GPpoTpTypeEnum m_TypProtokolu;

        /// <summary>
        /// Jestli se podepisuje vytvoreny protokol
        /// </summary>
        public bool AddSignature
        {
            // Defaults to true, so the generated protocol is signed unless a caller turns this off
            // explicitly.
            get;
            set;
        } = true;

        /// <summary>
        /// Both dates must already hold values, because BaseValue is formatted at once to build the
        /// default file name and title.
        /// </summary>
        public GTransactionLogGeneratorConfig(GDate odDate, GDate doDate)
        {
            m_OdDate = odDate;
            m_DoDate = doDate;
            // The file name uses compact dates, e.g. 1 to 31 March 2024 gives "TP
            // 20240301_20240331.pdf".
            m_FileName = string.Format(FILENAME_KTP, odDate.BaseValue.ToString("yyyyMMdd"), doDate.BaseValue.ToString("yyyyMMdd"));
            // The constructor title uses dotted dates, e.g. "Transakční protokol
            // 01.03.2024-31.03.2024".
            this.Nazev = string.Format(NAZEV_KTP, odDate.BaseValue.ToString("dd.MM.yyyy"), doDate.BaseValue.ToString("dd.MM.yyyy"));
        }

        /// <summary>
        /// Typ protokolu
        /// </summary>
        public GPpoTpTypeEnum TypProtokolu
        {
            get
            {
                return this.m_TypProtokolu;
            }
            // Assigning a type overwrites any Nazev set earlier, so set a custom title only after
            // the type.
            set
            {
                this.m_TypProtokolu = value;
                // Only the daily changes/ZUD type gets the "Denní" title; every other type falls
                // back to the general title.
                if (value == GPpoTpTypeEnum.DenniTransakcniProtokolZmenZud)
                {
                    // Here the dates use the yyyyMMdd format, not the dd.MM.yyyy format of the
                    // constructor, e.g. "Denní transakční protokol 20240301-20240331".
                    this.Nazev = string.Format(NAZEV_KTP_ZUD, this.m_OdDate.BaseValue.ToString("yyyyMMdd"), this.m_DoDate.BaseValue.ToString("yyyyMMdd"));
                } else
                {
                    // After any type is assigned, the general title switches to yyyyMMdd dates as
                    // well, so it no longer matches the constructor's dotted form.
                    this.Nazev = string.Format(NAZEV_KTP, this.m_OdDate.BaseValue.ToString("yyyyMMdd"), this.m_DoDate.BaseValue.ToString("yyyyMMdd"));
                }
            }
        }

        /// <summary>
        /// Jmeno souboru, ktery vznikne po celkovem spojeni tps
        /// </summary>
        public string FileName
        {
            get
            {
                return this.m_FileName;
            }

            set
            {
                this.m_FileName = value;
            }
        }

        /// <summary>
        /// Nazev transakcniho protokolu
        /// </summary>
        public string Nazev
        {
            get
            {
                return this.m_Nazev;
            }

            set
            {
                this.m_Nazev = value;
            }
        }

        /// <summary>
        /// Flag o tom, zda se maji generovat datove soubory
        /// </summary>
        public bool CreateDataFiles
        {
            get
            {
                return this.m_CreateDataFiles;
            }

            set
            {
                this.m_CreateDataFiles = value;
            }
        }

        /// <summary>
        /// Flag o tom, zda se generuje tp zmen administracnich
        /// </summary>
        public bool GenerateTpHistAdm
        {
            get
            {
                return this.m_GenerateTpHistAdm;
            }

            set
            {
                this.m_GenerateTpHistAdm = value;
            }
        }

        /// <summary>
        /// Flag o tom, zda se generuje tp zmen (historie casti spisu)
        /// </summary>
        public bool GenerateTpHistZmen
        {
            get
            {
                return this.m_GenerateTpHistZmen;
            }

            set
            {
                this.m_GenerateTpHistZmen = value;
            }
        }

        /// <summary>
        /// Flag o tom, zda se generuje tp prijmu
        /// </summary>
        public bool GenerateTpPrijmu
        {
            get
            {
                return this.m_GenerateTpPrijmu;
            }

            set
            {
                this.m_GenerateTpPrijmu = value;
            }
        }

        /// <summary>
        /// Flag o tom, zda se generuje tp odeslani
        /// </summary>
        public bool GenerateTpOdeslani
        {
            get
            {
                return this.m_GenerateTpOdeslani;
            }

            set
            {
                this.m_GenerateTpOdeslani = value;
            }
        }

        /// <summary>
        /// Flag o tom, zda se generuje tp prehled tp
        /// </summary>
        public bool GenerateTpPrehledTp
        {
            get
            {
                return this.m_GenerateTpPrehledTp;
            }

            set
            {
                this.m_GenerateTpPrehledTp = value;
            }
        }

        /// <summary>
        /// Nazev souboru pro tp admin zmen
        /// </summary>
        public string TpHistAdmFile
        {
            get
            {
                return this.m_TpHistAdmFile;
            }

            // The .dat name is derived at assignment time from the current CreateDataFiles value;
            // set CreateDataFiles first, otherwise the data file name stays empty.
            set
            {
                this.m_TpHistAdmFile = value;
                // Example: "C:\\tmp\\adm.pdf" gives "C:\\tmp\\adm.dat" when data files are
                // enabled.
                this.m_TpHistAdmFileDat = SetDatFileName(this.m_TpHistAdmFile);
            }
        }

        /// <summary>
        /// Nazev souboru data pro tp admin zmen
        /// </summary>
        public string TpHistAdmFileDat
        {
            get
            {
                return this.m_TpHistAdmFileDat;
            }
        }

        /// <summary>
        /// Nazev souboru pro ip zmen
        /// </summary>
        public string TpHistZmenFile
        {
            get
            {
                return this.m_TpHistZmenFile;
            }

            // Like every file setter here, this recomputes the paired .dat name, and the .dat
            // property has no setter of its own.
            set
            {
                this.m_TpHistZmenFile = value;
                this.m_TpHistZmenFileDat = SetDatFileName(m_TpHistZmenFile);
            }
        }

        /// <summary>
        /// Nazev souboru data pro tp zmen
        /// </summary>
        public string TpHistZmenFileDat
        {
            get
            {
                return this.m_TpHistZmenFileDat;
            }
        }

        /// <summary>
        /// Nazev souboru pro ip prijmu
        /// </summary>
        public string TpPrijmuFile
        {
            get
            {
                return this.m_TpPrijmuFile;
            }

            // The paired data file name is derived only here, so changing CreateDataFiles later
            // does not update it.
            set
            {
                this.m_TpPrijmuFile = value;
                this.m_TpPrijmuFileDat = SetDatFileName(this.m_TpPrijmuFile);
            }
        }

        /// <summary>
        /// Nazev souboru data pro tp prijmu
        /// </summary>
        public string TpPrijmuFileDat
        {
            get
            {
                return this.m_TpPrijmuFileDat;
            }
        }

        /// <summary>
        /// Nazev souboru pro ip odeslani
        /// </summary>
        public string TpOdeslaniFile
        {
            get
            {
                return this.m_TpOdeslaniFile;
            }

            // The data file name is fixed when the PDF path is assigned.
            set
            {
                this.m_TpOdeslaniFile = value;
                this.m_TpOdeslaniFileDat = SetDatFileName(this.m_TpOdeslaniFile);
            }
        }

        /// <summary>
        /// Nazev souboru data pro tp odeslani
        /// </summary>
        public string TpOdeslaniFileDat
        {
            get
            {
                return this.m_TpOdeslaniFileDat;
            }
        }

        /// <summary>
        /// Nazev souboru pro ip prehledu tp
        /// </summary>
        public string TpPrehledTpFile
        {
            get
            {
                return this.m_TpPrehledTpFile;
            }

            // The data file name is fixed when the PDF path is assigned.
            set
            {
                this.m_TpPrehledTpFile = value;
                this.m_TpPrehledTpFileDat = SetDatFileName(this.m_TpPrehledTpFile);
            }
        }

        /// <summary>
        /// Nazev souboru data pro tp prehledu tp
        /// </summary>
        public string TpPrehledTpFileDat
        {
            get
            {
                return this.m_TpPrehledTpFileDat;
            }
        }

        /// <summary>
        /// Nazev souboru pro ktp
        /// </summary>
        public string KompletniTPFile
        {
            get
            {
                return this.m_KtpFile;
            }

            set
            {
                this.m_KtpFile = value;
            }
        }

        /// <summary>
        /// IXS certifikatu pro cer
        /// </summary>
        public GString IxsCer
        {
            get
            {
                return this.m_IxsCer;
            }

            set
            {
                this.m_IxsCer = value;
            }
        }

        /// <summary>
        /// IXS dokumentu
        /// </summary>
        public GString IXP
        {
            get
            {
                return this.m_Ixp;
            }

            set
            {
                this.m_Ixp = value;
            }
        }

        /// <summary>
        /// IXS prilohy/odeslaneho
        /// </summary>
        public GString IXB
        {
            get
            {
                return this.m_Ixb;
            }

            set
            {
                this.m_Ixb = value;
            }
        }

        /// <summary>
        /// Audit otisk
        /// </summary>
        public string Otisk
        {
            get
            {
                return this.m_Otisk;
            }

            set
            {
                this.m_Otisk = value;
            }
        }

        /// <summary>
        /// Certifikat pro podepsani
        /// </summary>
        public GCertificateInfoDTO CertInfo
        {
            get
            {
                return this.m_CertInfo;
            }

            set
            {
                this.m_CertInfo = value;
            }
        }

        /// <summary>
        /// Jestli se ma pripojit casova peciet
        /// </summary>
        public bool AddTs
        {
            get
            {
                return this.m_AddTs;
            }

            set
            {
                this.m_AddTs = value;
            }
        }

        /// <summary>
        /// Jestli se ma pripojit casova peciet i u priloh
        /// </summary>
        public bool AddTsPrilohy
        {
            get
            {
                return this.m_AddTsPrilohy;
            }

            set
            {
                this.m_AddTsPrilohy = value;
            }
        }

        /// <summary>
        /// Obsah protokolu
        /// </summary>
        public byte[] Protocol;

        /// <summary>
        /// Hash akt protokolu dokumentu
        /// </summary>
        public string HASH
        {
            get
            {
                return this.m_HASH;
            }

            set
            {
                this.m_HASH = value;
            }
        }

        /// <summary>
        /// Algoritmus pouzity pro vypocet hash
        /// </summary>
        public string HashAlg
        {
            get
            {
                return this.m_HashAlg;
            }

            set
            {
                this.m_HashAlg = value;
            }
        }

        /// <summary>
        /// OID pouzity pro vypocet hash
        /// </summary>
        public string HashOid
        {
            get
            {
                return this.m_HashOid;
            }

            set
            {
                this.m_HashOid = value;
            }
        }

        /// <summary>
        /// Od
        /// </summary>
        public GDate DateOd
        {
            get
            {
                return this.m_OdDate;
            }

            set
            {
                this.m_OdDate = value;
            }
        }

        /// <summary>
        /// Do
        /// </summary>
        public GDate DateDo
        {
            get
            {
                return this.m_DoDate;
            }

            set
            {
                this.m_DoDate = value;
            }
        }

        /// <summary>
        /// Identifikator (id) objektu
        /// </summary>
        public GString IdObjektu;

        /// <summary>
        /// Typ objektu id
        /// </summary>
        public GTypProLogObjektu TypObjektuId;

        #region vytvoreni cesty samotneho data souboru

        /// <summary>
        /// Sestaveni nazvu data souboru ze jmena tp souboru
        /// </summary>
        /// <param name="TPFileName">Jmeno tp souboru</param>
        private string SetDatFileName(string TPFileName)
        {
            // pokud se nemaji vytvaret datove soubory, tak predam prazdny retezec
            if (!this.CreateDataFiles)
            {
                // An empty result makes DeleteAllFiles skip a data file that was never produced,
                // because that delete throws and its exception is swallowed.
                return string.Empty;
            }

            // kdyz je predane jmeno prazdne, pak vracim taky prazdne
            if (TPFileName.Trim().Length == 0)
            {
                // The argument must not be null, because Trim would throw; whitespace-only names
                // are treated as empty.
                return string.Empty;
            }

            // The extension is replaced with .dat next to the PDF; a name with no directory part
            // gives a leading backslash, e.g. "a.pdf" becomes "\\a.dat".
            return Path.GetDirectoryName(TPFileName) + "\\" + Path.GetFileNameWithoutExtension(TPFileName) + ".dat";
        }
        #endregion

        /// Metoda pro odstraneni vsech transakcnich protokolu
        public void DeleteAllFiles()
        {
            // Each file is deleted in its own try block, so one failure (empty path, locked file)
            // does not stop the remaining deletes. The combined KTP file is not deleted here.
            try
            {
                System.IO.File.Delete(this.m_TpHistAdmFile);
            }
            catch
            {
               // nic
            }

            try
            {
                System.IO.File.Delete(this.m_TpHistAdmFileDat);
            }
            catch
            {
                // nic
            }

            try
            {
                System.IO.File.Delete(this.m_TpHistZmenFile);
            }
            catch
            {
                // nic
            }

            try
            {
                System.IO.File.Delete(this.m_TpHistZmenFileDat);
            }
            catch
            {
                // nic
            }

            try
            {
                System.IO.File.Delete(this.m_TpOdeslaniFile);
            }
            catch
            {
                // nic
            }

            try
            {
                System.IO.File.Delete(this.m_TpOdeslaniFileDat);
            }
            catch
            {
                // nic
            }

            try
            {
                System.IO.File.Delete(this.m_TpPrijmuFile);
            }
            catch
            {
                // nic
            }

            try
            {
                System.IO.File.Delete(this.m_TpPrijmuFileDat);
            }
            catch
            {
                // nic
            }

            try
            {
                System.IO.File.Delete(this.m_TpPrehledTpFile);
            }
            catch
            {
                // nic
            }

            try
            {
                System.IO.File.Delete(this.m_TpPrehledTpFileDat);
            }
            catch
            {
                // nic
            }
        }
    }
}
