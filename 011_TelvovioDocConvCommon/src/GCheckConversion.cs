/*
 * Keeps one process-wide set of file conversion rules and answers which rule to use for a pair of
 * PUIDs or file extensions. The set is loaded lazily from SUPPORTED_CONVERSIONS.xml, which sits
 * beside the main configuration file. Every lookup first calls LoadSupportedList, which reads the
 * file once into the static m_oSupportedConversions; when the file is missing, it writes an empty
 * set and reloads it. Rules are ranked by Priority: the highest wins, and passing a chosen rule's
 * priority back as lastPriority yields the next lower one, so a caller can fall back plugin by
 * plugin. ToTable and LoadFromTable convert between the set and a ConfigDS data table,
 * SaveSupportedList writes a set and reloads it, and GenerateBasicSuppConv builds a table of
 * default rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Telvovio.General;
using Telvovio.DocConv.Common;
using System.Text;
using System.Xml;

namespace Telvovio.DocConv.Common
{
    /// <summary>
    /// Every member is static, so all callers in the process share one loaded rule set and one
    /// cached file path. A forced reload through LoadSupportedList(true) or SaveSupportedList
    /// replaces the set for every caller at once.
    /// </summary>
    public class GCheckConversion
    {

        /// <summary>
        /// Holds the cached result of SupportedConversionsFilePath. An empty string means the path
        /// has not been derived yet. Once set, the value is kept even if
        /// GRegistryConfig.MainConfigFile later changes.
        /// </summary>
        private static string m_SupportedConversionsFilePath = "";
        /// <summary>
        /// Definition of rules for file conversions.
        /// </summary>
        static SupportedConversionRules m_oSupportedConversions;

        /// <summary>
        /// Definition of rules for file conversions.
        /// </summary>
        public static SupportedConversionRules SupportedConversions
        {
            get
            {
                // The file is read on first access only. After that the cached set is returned, so
                // changes to the file on disk are seen only after LoadSupportedList(true) or
                // SaveSupportedList.
                if (m_oSupportedConversions == null)
                {
                    // LoadSupportedList always assigns a set when it completes: it either
                    // deserializes the file or writes an empty one and reloads it. That is why the
                    // value returned below is filled once this call returns normally.
                    LoadSupportedList();
                }
                return m_oSupportedConversions;
            }
        }

        #region Default priorities
        /// <summary>
        /// Gets or sets the default priority for conversions with PdfCreator plugin.
        /// </summary>
        private static short m_nDefaultPdfCreatorPriority = 49;

        /// <summary>
        /// Gets or sets the default priority for conversions with Pdf24 plugin.
        /// </summary>
        private static short m_nDefaultPdf24Priority = 50;

        /// <summary>
        /// Gets or sets the default priority for conversions with Microsoft Office plugin.
        /// </summary>
        private static short m_nDefaultMSOfficePriority = 100;

        /// <summary>
        /// Gets or sets the default priority for conversions with Gembox plugin.
        /// </summary>
        private static short m_nDefaultGemboxPriority = 70;

        /// <summary>
        /// Gets or sets the default priority for conversions with OpenOffice plugin.
        /// </summary>
        private static short m_nDefaultOpenOfficePriority = 10;

        /// <summary>
        /// Gets or sets the default priority for conversions with Internal plugin.
        /// </summary>
        private static short m_nDefaultInternalPriority = 1;

        /// <summary>
        /// Gets or sets flag whether pdfa output is ensured by 'PdfCreator' plugin or not.
        /// </summary>
        private static bool m_PdfCreatorEnsureValidity = true;

        /// <summary>
        /// Gets or sets flag whether pdfa output is ensured by 'Pdf24' plugin or not.
        /// </summary>
        private static bool m_Pdf24EnsureValidity = true;

        /// <summary>
        /// Gets or sets flag whether pdfa output is ensured by 'MsOffice2007' plugin or not.
        /// </summary>
        private static bool m_MSOfficeEnsureValidity = false;

        /// <summary>
        /// Gets or sets flag whether pdfa output is ensured by 'OpenOffice' plugin or not.
        /// </summary>
        private static bool m_OpenOfficeEnsureValidity = true;

        /// <summary>
        /// Gets or sets flag whether pdfa output is ensured by 'Internal' plugin or not.
        /// </summary>
        private static bool m_InternalEnsureValidity = false;

        /// <summary>
        /// Gets or sets flag whether pdfa output is ensured by 'Gembox' plugin or not.
        /// </summary>
        private static bool m_GemboxEnsureValidity = true;
        #endregion

        #region Properties

        /// <summary>
        /// Gets full file path of local stored list of supported convertions.
        /// </summary>
        public static string SupportedConversionsFilePath
        {
            get
            {
                // The path can only be derived once the main config file is known. Until then an
                // empty string is returned, nothing is cached, and the check runs again on the
                // next call.
                if (string.IsNullOrEmpty(m_SupportedConversionsFilePath) && !string.IsNullOrEmpty(GRegistryConfig.MainConfigFile))
                {
                    // The file name is joined to the directory of the main config file. For
                    // example, D:\App\main.xml gives D:\App\SUPPORTED_CONVERSIONS.xml.
                    m_SupportedConversionsFilePath = Path.Combine(System.IO.Path.GetDirectoryName(GRegistryConfig.MainConfigFile), @"SUPPORTED_CONVERSIONS.xml");
                }
                return m_SupportedConversionsFilePath;
            }
        }
        #endregion


        #region Public methods

        /// <summary>
        /// Returns the rule that turns puidIn into puidOut and has the highest Priority still below
        /// lastPriority, or null when none is left. The default 9999 gives the best rule, and
        /// feeding each result's Priority back walks down the list. With the default table, fmt/40
        /// to fmt/354 yields priorities 100, 70, 49 and 10, and then null.
        /// </summary>
        public static IGConversionRule GetNextConversionRuleByPuid(string puidIn, string puidOut, short lastPriority = 9999)
        {
            // Does nothing when rules are already loaded, so repeated lookups do not reread the
            // file.
            LoadSupportedList();
            // A missing or empty rule list is reported as an exception rather than a null result.
            // CanConvertPuid therefore throws in this case instead of returning false.
            if (m_oSupportedConversions.Rule == null || m_oSupportedConversions.Rule.Length == 0)
                throw new Exception("Conversion rules not defined.");
            // Sorting ascending and taking the last match picks the highest priority that
            // qualifies. The test is strictly below lastPriority, so of two matching rules with
            // equal priority, stepping reaches only one: the one later in stored order, because
            // OrderBy keeps the original order among equal keys. puidIn and puidOut must not be
            // null, and neither may the PUIDs of any rule that passes the priority test, because
            // ToUpper is called on them.
            return m_oSupportedConversions.Rule.ToList().OrderBy(item => item.Priority).ToList().FindLast(item => item.Priority < lastPriority &&
                item.PuidFrom.ToUpper() == puidIn.ToUpper() && item.PuidTo.ToUpper() == puidOut.ToUpper());
        }

        /// <summary>
        /// Returns a rule kept apart from the ordinary list. Only ConversionRuleType.PdfToPdfA is
        /// handled, and any other value throws. After a load, this rule has been filled with a
        /// default instance if the file had none.
        /// </summary>
        public static IGConversionRule GetSpecialRule(ConversionRuleType type)
        {
            LoadSupportedList();
            switch (type)
            {
                case ConversionRuleType.PdfToPdfA:
                    return m_oSupportedConversions.PdfToPdfA;
                default: throw new Exception(string.Format("Conversion rule type '{0}' not supported.", type.ToString()));
            }
        }


        /// <summary>
        /// Looks up a rule for an extension pair in three stages, each tried only if the one before
        /// gives nothing. First comes the fixed pdf-to-pdf shortcut, then a direct match on the
        /// rules' own extensions, and last a fallback that maps both extensions to PUIDs through
        /// the PRONOM dictionary. Returns null when all three fail.
        /// </summary>
        public static IGConversionRule GetNextConversionRuleByExt(string extIn, string extOut, short lastPriority = 9999)
        {
            LoadSupportedList();

            // Leading dots are removed and case is folded, so ".DOCX", "..docx" and "docx" all
            // become the same key. Both arguments must be non-null.
            extIn = extIn.TrimStart(new char[] { '.' }).ToLower();
            extOut = extOut.TrimStart(new char[] { '.' }).ToLower();

            // A pdf-to-pdf request always returns the special PdfToPdfA rule, before the rule list
            // is examined and without reading lastPriority. A caller stepping down with
            // lastPriority therefore gets this same rule again on every call.
            if (extIn == "pdf" && extOut == "pdf") return m_oSupportedConversions.PdfToPdfA;

            // Reached only for pairs other than pdf to pdf. With no ordinary rules, this throws
            // rather than returning null, so CanConvertExtension throws too.
            if (m_oSupportedConversions.Rule == null || m_oSupportedConversions.Rule.Length == 0)
                throw new Exception("Conversion rules not defined.");

            // Rules with a null ExtensionFrom or ExtensionTo are skipped here; they can only be
            // found through PUIDs. As in the PUID lookup, the highest priority below lastPriority
            // wins. With the default table, msg to pdf steps through 100, 70 and 50, and then
            // falls through to the PRONOM stage.
            IGConversionRule oResult = m_oSupportedConversions.Rule.ToList().OrderBy(item => item.Priority).ToList().FindLast(item =>
                item.ExtensionFrom != null && item.ExtensionTo != null &&
                item.ExtensionFrom.ToLower() == extIn.ToLower() && item.ExtensionTo.ToLower() == extOut.ToLower() && item.Priority < lastPriority);
            // A direct extension match is returned without consulting the PRONOM dictionary. So
            // for an extension pair listed in the rules, the dictionary need not be loaded.
            if (oResult != null) return oResult;


            // The fallback cannot run without PRONOM entries, so an empty dictionary raises a
            // GException here instead of giving a null result.
            if (GPronomManager.Current.Dictionary.PronomEntry == null)
                throw new GException(29500015, 29550019);

            // Every entry whose Extensions contains the key is kept, so one extension can map to
            // several PUIDs, and each of them is tried below. An extension unknown to the
            // dictionary gives an empty list, and the method ends with null.
            List<PronomEntry> lstExtIn = GPronomManager.Current.Dictionary.PronomEntry.ToList().FindAll(item => item.Extensions.Contains(extIn));
            List<PronomEntry> lstExtOut = GPronomManager.Current.Dictionary.PronomEntry.ToList().FindAll(item => item.Extensions.Contains(extOut));

            // Each input entry is paired with each output entry, input first, and the first rule
            // found ends the search. Find scans the rules in stored order, not priority order. The
            // rule returned is therefore the first qualifying one in the list, which need not be
            // the one with the highest priority.
            foreach (var entIn in lstExtIn)
                foreach (var entOut in lstExtOut)
                {
                    // PUIDs are compared through ToLower, so case does not matter. Only rules
                    // below lastPriority count, so stepping with lastPriority still narrows the
                    // result here, though in list order.
                    oResult = m_oSupportedConversions.Rule.ToList().Find(item =>
                    item.Priority < lastPriority && item.PuidFrom.ToLower() == entIn.PUID.ToLower() && item.PuidTo.ToLower() == entOut.PUID.ToLower());
                    if (oResult != null)
                        return oResult;
                }

            // Null means that neither the extensions nor any PUID pair they map to has a rule left
            // below lastPriority.
            return null;
        }


        public static bool CanConvertExtension(string extIn, string extOut)
        {
            // Asks for the best rule with the default limit of 9999. A pdf-to-pdf pair gives true
            // once rules are loaded, because of the special rule. For any other pair, an empty
            // rule list makes this throw.
            return GetNextConversionRuleByExt(extIn, extOut) != null;
        }

        public static bool CanConvertPuid(string puidIn, string puidOut)
        {
            // Works like CanConvertExtension but by PUID pair, so there is no pdf shortcut and no
            // PRONOM fallback. It also throws when no rules are defined.
            return GetNextConversionRuleByPuid(puidIn, puidOut) != null;
        }

        /// <summary>
        /// Loads file SUPPORTED_CONVERSIONS.xml into locally stored structure.
        /// </summary>
        /// <param name="rewriteIfExists">Defines whether to skip loading if variable is already filled or not.</param>
        public static void LoadSupportedList(bool rewriteIfExists = false)
        {
            // Without rewriteIfExists, a set that is already loaded is kept and the file is not
            // read again. SaveSupportedList passes true so that the set just written replaces the
            // cached one.
            if (!rewriteIfExists && m_oSupportedConversions != null) return;
            // The path comes from SupportedConversionsFilePath, so it depends on
            // GRegistryConfig.MainConfigFile being set.
            if (File.Exists(SupportedConversionsFilePath))
            {
                XmlDocument doc = new XmlDocument();
                // Setting the XmlResolver to null stops the document from fetching external DTDs
                // or entities while it loads.
                doc.XmlResolver = null;
                doc.Load(SupportedConversionsFilePath);
                // The cached set is replaced only after both Load and deserialization succeed. A
                // malformed file therefore throws and leaves any previously loaded set in place.
                m_oSupportedConversions = GXmlWorker.DeserializeXml<SupportedConversionRules>(doc);
                // A file without a PdfToPdfA element gets the default rule. This way the
                // pdf-to-pdf shortcut and GetSpecialRule return an object instead of null.
                if (m_oSupportedConversions.PdfToPdfA == null)
                    m_oSupportedConversions.PdfToPdfA = new PdfToPdfConversionRule();
            }
            else
            {
                // When the file does not exist, an empty rule array with only the default
                // PdfToPdfA rule is written. SaveSupportedList then reloads it from disk, so
                // lookups of ordinary pairs throw "Conversion rules not defined." until real rules
                // are saved.
                SupportedConversionRules oEmptyRules = new SupportedConversionRules();
                oEmptyRules.Rule = new ConversionRule[0];
                oEmptyRules.PdfToPdfA = new PdfToPdfConversionRule();
                // The recursion ends here: SaveSupportedList calls LoadSupportedList(true), which
                // now finds the file and takes the reading branch.
                SaveSupportedList(oEmptyRules);
            }
        }

        /// <summary>
        /// Saves <see cref="SupportedConversionRules"/> into a file SUPPORTED_CONVERSIONS.xml.
        /// </summary>
        /// <param name="rules"></param>
        public static void SaveSupportedList(SupportedConversionRules rules)
        {
            XmlDocument doc = new XmlDocument();
            // The serializer's UTF-8 bytes are decoded to a string and parsed, so XmlDocument.Save
            // writes the file with its own formatting. An existing file is overwritten.
            doc.LoadXml(Encoding.UTF8.GetString(GXmlWorker.SerializeToXmlUTF8(rules)));
            // The target is the same derived path that LoadSupportedList reads, so saving and
            // loading always meet at one file.
            doc.Save(GCheckConversion.SupportedConversionsFilePath);
            // The forced reload makes the cache hold what the file now contains, after a round
            // trip through XML, rather than the object that was passed in.
            LoadSupportedList(true);
        }

        /// <summary>
        /// Builds a rule set from an edited table, the reverse of ToTable. The table carries no
        /// PdfToPdfA rule, so the currently loaded one is reused, or a default one when nothing is
        /// loaded. The result is only returned; it is neither cached nor written to disk.
        /// </summary>
        public static SupportedConversionRules LoadFromTable(ConfigDS.SupportedConversionsDataTable table)
        {
            SupportedConversionRules rules = new SupportedConversionRules();
            rules.Rule = new ConversionRule[table.Rows.Count];
            List<ConversionRule> rules2 = new List<ConversionRule>();

            foreach (ConfigDS.SupportedConversionsRow row in table)
            {
                // Every row becomes an ordinary rule, except the pdf to pdf row with empty PUIDs
                // that ToTable puts first for the special rule.
                ConversionRule rule = new ConversionRule(row);
                // Every row with empty PUIDs and pdf to pdf is dropped, not just the first one.
                // For example, a table made by ToTable from three rules has four rows and gives
                // back three rules.
                if (string.IsNullOrEmpty(rule.PuidFrom) && string.IsNullOrEmpty(rule.PuidTo) && rule.ExtensionFrom == "pdf" && rule.ExtensionTo == "pdf")
                    continue;
                // Rows are converted by the ConversionRule constructor in table order. Priorities
                // are not sorted here, because each lookup sorts or scans them itself.
                rules2.Add(rule);
            }
            rules.Rule = rules2.ToArray();
            // The PDF/A rule is not in the table. The loaded one is kept, else the default is used.
            rules.PdfToPdfA = m_oSupportedConversions?.PdfToPdfA ?? new PdfToPdfConversionRule();
            return rules;
        }

        public static ConfigDS.SupportedConversionsDataTable ToTable(SupportedConversionRules rules)
        {
            ConfigDS.SupportedConversionsDataTable table = new ConfigDS.SupportedConversionsDataTable();
            // This row stands for the special PdfToPdfA rule and uses fixed values. Its priority,
            // plugin and flags are not read from rules.PdfToPdfA, so editing them in the table has
            // no effect. LoadFromTable recognises the row by its empty PUIDs and pdf extensions
            // and drops it.
            table.AddSupportedConversionsRow("", "", "pdf", "pdf", 100, "Internal", false, 0, true);
            // A set whose Rule is null gives a table with only the placeholder row. For each rule,
            // Plugin.Item becomes the plugin column, and the boolean column records whether
            // ItemElementName is PluginType.Url, so the row keeps which kind of plugin reference
            // it holds.
            if (rules.Rule != null)
                foreach (ConversionRule rule in rules.Rule)
                    table.AddSupportedConversionsRow(rule.PuidFrom, rule.PuidTo, rule.ExtensionFrom, rule.ExtensionTo, rule.Priority, rule.Plugin.Item,
                        rule.Plugin.ItemElementName == PluginType.Url, rule.TimeoutSec, rule.EnsureOutPdfAValidity);
            // Row order matches the stored rule order, and LoadFromTable keeps that order. A round
            // trip therefore does not change which of two equal-priority rules wins, or the first
            // match found by the PRONOM fallback.
            return table;
        }
        private static void AddSupportedConversionMsOffice(ConfigDS.SupportedConversionsDataTable table, string puidFrom, string puidTo, string extFrom, string extTo)
        {
            // Adds a row with m_nDefaultMSOfficePriority (100), the Telvovio2PdfClient plugin and
            // m_MSOfficeEnsureValidity. The URL flag is false and the timeout is 0. Passing null
            // extensions makes the row reachable only through PUIDs.
            table.AddSupportedConversionsRow(puidFrom, puidTo, extFrom, extTo, m_nDefaultMSOfficePriority, "Telvovio2PdfClient", false, 0, m_MSOfficeEnsureValidity);
        }

        private static void AddSupportedConversionGembox(ConfigDS.SupportedConversionsDataTable table, string puidFrom, string puidTo, string extFrom, string extTo)
        {
            // Adds a row with m_nDefaultGemboxPriority (70) and m_GemboxEnsureValidity, with the
            // URL flag false and a timeout of 0. When a pair is also covered by a priority-100
            // row, this row is the next step down.
            table.AddSupportedConversionsRow(puidFrom, puidTo, extFrom, extTo, m_nDefaultGemboxPriority, "Gembox", false, 0, m_GemboxEnsureValidity);
        }

        private static void AddSupportedConversionOpenOffice(ConfigDS.SupportedConversionsDataTable table, string puidFrom, string puidTo, string extFrom, string extTo)
        {
            // Adds a row with m_nDefaultOpenOfficePriority (10) and m_OpenOfficeEnsureValidity.
            // Only the Internal default of 1 is lower, so these rows are mostly the fallback just
            // before Internal ones.
            table.AddSupportedConversionsRow(puidFrom, puidTo, extFrom, extTo, m_nDefaultOpenOfficePriority, "Telvovio2PdfOpenOfficeClient", false, 0, m_OpenOfficeEnsureValidity);
        }

        /// <summary>
        /// Generates basic conversions data, that would be expected in instalation.
        /// </summary>
        /// <returns></returns>
        public static ConfigDS.SupportedConversionsDataTable GenerateBasicSuppConv()
        {
            // Every row converts to fmt/354, and rows are grouped by plugin, each group at its
            // plugin's default priority. Lookups therefore try plugins in the order 100, 70, 50,
            // 49, 10 and 1 wherever they overlap. The table is only returned; LoadFromTable can
            // turn it into rules for SaveSupportedList.
            ConfigDS.SupportedConversionsDataTable table = new ConfigDS.SupportedConversionsDataTable();

            // Pdf: INTERNAL
            table.AddSupportedConversionsRow("fmt/152", "fmt/354", null, null, m_nDefaultInternalPriority, "Internal", false, 0, m_InternalEnsureValidity);
            // Rows at m_nDefaultInternalPriority (1) rank below every other default. For pairs
            // that other groups also cover, such as fmt/152, they are reached only after all
            // higher rows have been stepped past.
            table.AddSupportedConversionsRow("fmt/153", "fmt/354", null, null, m_nDefaultInternalPriority, "Internal", false, 0, m_InternalEnsureValidity);
            table.AddSupportedConversionsRow("fmt/154", "fmt/354", null, null, m_nDefaultInternalPriority, "Internal", false, 0, m_InternalEnsureValidity);
            table.AddSupportedConversionsRow("fmt/155", "fmt/354", null, null, m_nDefaultInternalPriority, "Internal", false, 0, m_InternalEnsureValidity);
            table.AddSupportedConversionsRow("fmt/156", "fmt/354", null, null, m_nDefaultInternalPriority, "Internal", false, 0, m_InternalEnsureValidity);
            // A row with extensions is found by both extension lookup and PUID lookup. Rows with
            // null extensions are found only by PUID, either directly or through the PRONOM
            // fallback of the extension lookup.
            table.AddSupportedConversionsRow("fmt/353", "fmt/354", "tif", "pdf", m_nDefaultInternalPriority, "Internal", false, 0, m_InternalEnsureValidity); // TIFF Group 4 BW
            // A second extension for the same PUID pair gets the priority plus one. In a PUID
            // lookup both rows match, and distinct priorities let stepping reach each of them:
            // fmt/353 gives 2 and then 1 within this group. The cast is needed because short plus
            // int is int.
            table.AddSupportedConversionsRow("fmt/353", "fmt/354", "tiff", "pdf", (short)(m_nDefaultInternalPriority + 1), "Internal", false, 0, m_InternalEnsureValidity); // TIFF Group 4 BW
            table.AddSupportedConversionsRow("x-fmt/387", "fmt/354", null, null, m_nDefaultInternalPriority, "Internal", false, 0, m_InternalEnsureValidity); // Regular Tiff
            table.AddSupportedConversionsRow("x-fmt/388", "fmt/354", null, null, m_nDefaultInternalPriority, "Internal", false, 0, m_InternalEnsureValidity); // Extended Tiff
            table.AddSupportedConversionsRow("x-fmt/399", "fmt/354", null, null, m_nDefaultInternalPriority, "Internal", false, 0, m_InternalEnsureValidity); // Plain text Tiff
            // fmt/10003 to fmt/10005 appear only in this group, so for srz, gfrm and rtg this is
            // the only default rule, and stepping past it gives null.
            table.AddSupportedConversionsRow("fmt/10003", "fmt/354", "srz", "pdf", m_nDefaultInternalPriority, "Internal", false, 0, m_InternalEnsureValidity);
            table.AddSupportedConversionsRow("fmt/10004", "fmt/354", "gfrm", "pdf", m_nDefaultInternalPriority, "Internal", false, 0, m_InternalEnsureValidity);
            table.AddSupportedConversionsRow("fmt/10005", "fmt/354", "rtg", "pdf", m_nDefaultInternalPriority, "Internal", false, 0, m_InternalEnsureValidity);
            table.AddSupportedConversionsRow("x-fmt/111", "fmt/354", "txt", "pdf", m_nDefaultInternalPriority, "Internal", false, 0, m_InternalEnsureValidity);
            // xml also has a row at priority 70 further down. An extension lookup for xml to pdf
            // returns that row first, and this one at priority 1 is the next step.
            table.AddSupportedConversionsRow("fmt/101", "fmt/354", "xml", "pdf", m_nDefaultInternalPriority, "Internal", false, 0, m_InternalEnsureValidity);
            
            // Pdf: MS OFFICE 2007
            AddSupportedConversionMsOffice(table, "fmt/37", "fmt/354", null, null);
            // Rows added through AddSupportedConversionMsOffice carry the highest default
            // priority, 100. Wherever this group covers a pair, it is the first rule returned.
            AddSupportedConversionMsOffice(table, "fmt/38", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/39", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/40", "fmt/354", "doc", "pdf"); // Microsoft Word Document
            AddSupportedConversionMsOffice(table, "fmt/412", "fmt/354", "docx", "pdf"); // Microsoft Word Document (MS Office 2007/2010) - text only             
            AddSupportedConversionMsOffice(table, "fmt/523", "fmt/354", "docm", "pdf"); // Microsoft Word Open XML Document Macro-enabled
            AddSupportedConversionMsOffice(table, "fmt/599", "fmt/354", "dotm", "pdf"); // Microsoft Word Open XML Template Macro-enabled
            AddSupportedConversionMsOffice(table, "x-fmt/45", "fmt/354", "dot", "pdf"); // Microsoft Word Template
            AddSupportedConversionMsOffice(table, "fmt/597", "fmt/354", "dotx", "pdf"); // Microsoft Word Open XML Template
            AddSupportedConversionMsOffice(table, "fmt/45", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/50", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/52", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/53", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/355", "fmt/354", "rtf", "pdf"); // Rich Text Format
            AddSupportedConversionMsOffice(table, "x-fmt/429", "fmt/354", "mht", "pdf"); // MIME HTML Web Page
            // eml appears here and in the priority-49 group only, so the extension lookup goes
            // 100, then 49, then null.
            AddSupportedConversionMsOffice(table, "fmt/278", "fmt/354", "eml", "pdf"); // RFC 822 Internet Message Format
            AddSupportedConversionMsOffice(table, "x-fmt/430", "fmt/354", "msg", "pdf"); // Microsoft Outlook Message
            AddSupportedConversionMsOffice(table, "fmt/55", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/56", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/57", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/59", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/60", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/61", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/62", "fmt/354", "xls", "pdf"); // Microsoft Excel Spreadsheet
            AddSupportedConversionMsOffice(table, "fmt/214", "fmt/354", "xlsx", "pdf"); // Microsoft Excel Spreadsheet (MS Office 2007)
            AddSupportedConversionMsOffice(table, "fmt/445", "fmt/354", "xlsm", "pdf"); // Microsoft Excel Open XML Spreadsheet Macro-enabled
            AddSupportedConversionMsOffice(table, "x-fmt/123", "fmt/354", "xla", "pdf"); // Microsoft Excel Add-In File 
            // With null extensions, this row is reachable only by PUID lookup, even though a file
            // type is named beside it.
            AddSupportedConversionMsOffice(table, "x-fmt/124", "fmt/354", null, null); // Microsoft Excel Build 2002 or 2003 Binary File
            AddSupportedConversionMsOffice(table, "x-fmt/18", "fmt/354", "csv", "pdf"); // Comma Separated Values (CSV), Windows Format
            AddSupportedConversionMsOffice(table, "x-fmt/88", "fmt/354", "ppt", "pdf"); // Microsoft PowerPoint Presentation
            AddSupportedConversionMsOffice(table, "fmt/125", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/126", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/215", "fmt/354", "pptx", "pdf"); // Microsoft PowerPoint Presentation (PowerPoint 2007/10)
            AddSupportedConversionMsOffice(table, "fmt/114", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/115", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/116", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/117", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/118", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/119", "fmt/354", "bmp", "pdf"); // Windows Bitmap at least v. 3.0 only
            AddSupportedConversionMsOffice(table, "fmt/3", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/4", "fmt/354", "gif", "pdf"); // Compuserve GIF  v87a
            AddSupportedConversionMsOffice(table, "fmt/41", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/42", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/43", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/44", "fmt/354", "jpg", "pdf"); // JPEG File Interchange Format
            // The jpeg row is added directly rather than through the helper because it needs
            // priority 101. Plugin and validity flag are the same values the helper would pass.
            // With all groups included, fmt/44 by PUID yields 101, 100, 50, 49, 11 and 10.
            table.AddSupportedConversionsRow("fmt/44", "fmt/354", "jpeg", "pdf", (short)(m_nDefaultMSOfficePriority + 1), "Telvovio2PdfClient", false, 0, m_MSOfficeEnsureValidity); // JPEG File Interchange Format
            AddSupportedConversionMsOffice(table, "fmt/11", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/12", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/13", "fmt/354", "png", "pdf"); // Portable Network Graphics
            // fmt/152 to fmt/156 also have rows at priority 49, 10 and 1, so a PUID lookup for
            // them steps 100, 49, 10 and 1.
            AddSupportedConversionMsOffice(table, "fmt/152", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/153", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/154", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/155", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/156", "fmt/354", null, null);
            AddSupportedConversionMsOffice(table, "fmt/353", "fmt/354", "tif", "pdf"); // TIFF Group 4 BW
            // Same pattern for tiff at 101. Across all groups, fmt/353 by PUID runs 101, 100, 50,
            // 49, 11, 10, 2 and 1, each step reaching a distinct row.
            table.AddSupportedConversionsRow("fmt/353", "fmt/354", "tiff", "pdf", (short)(m_nDefaultMSOfficePriority + 1), "Telvovio2PdfClient", false, 0, m_MSOfficeEnsureValidity); // TIFF Group 4 BW
            AddSupportedConversionMsOffice(table, "x-fmt/387", "fmt/354", null, null); // Regular Tiff
            AddSupportedConversionMsOffice(table, "x-fmt/388", "fmt/354", null, null); // Extended Tiff
            AddSupportedConversionMsOffice(table, "x-fmt/399", "fmt/354", null, null); // Plain text Tiff


            // Pdf: GEMBOX
            AddSupportedConversionGembox(table, "fmt/101", "fmt/354", "xml", "pdf");
            // Rows added through AddSupportedConversionGembox sit at 70, so they come second after
            // the priority-100 group when both cover a pair.
            AddSupportedConversionGembox(table, "fmt/37", "fmt/354", null, null);
            AddSupportedConversionGembox(table, "fmt/38", "fmt/354", null, null);
            AddSupportedConversionGembox(table, "fmt/39", "fmt/354", null, null);
            AddSupportedConversionGembox(table, "fmt/40", "fmt/354", "doc", "pdf"); // Microsoft Word Document
            AddSupportedConversionGembox(table, "fmt/412", "fmt/354", "docx", "pdf"); // Microsoft Word Docuemnt (MS Office 2007/2010) - text only 
            AddSupportedConversionGembox(table, "fmt/45", "fmt/354", null, null);
            AddSupportedConversionGembox(table, "fmt/50", "fmt/354", null, null);
            AddSupportedConversionGembox(table, "fmt/52", "fmt/354", null, null);
            AddSupportedConversionGembox(table, "fmt/53", "fmt/354", null, null);
            AddSupportedConversionGembox(table, "fmt/355", "fmt/354", "rtf", "pdf"); // Rich Text Format
            // msg also has rows at 100 and at 50, so this row is the second choice for msg to pdf.
            AddSupportedConversionGembox(table, "x-fmt/430", "fmt/354", "msg", "pdf"); // Microsoft Outlook Message
            AddSupportedConversionGembox(table, "fmt/55", "fmt/354", null, null);
            AddSupportedConversionGembox(table, "fmt/56", "fmt/354", null, null);
            AddSupportedConversionGembox(table, "fmt/57", "fmt/354", null, null);
            AddSupportedConversionGembox(table, "fmt/59", "fmt/354", null, null);
            AddSupportedConversionGembox(table, "fmt/60", "fmt/354", null, null);
            AddSupportedConversionGembox(table, "fmt/61", "fmt/354", null, null);
            AddSupportedConversionGembox(table, "fmt/62", "fmt/354", "xls", "pdf"); // Microsoft Excel Spreadsheet
            AddSupportedConversionGembox(table, "fmt/214", "fmt/354", "xlsx", "pdf"); // Microsoft Excel Open XML Spreadsheet		
            AddSupportedConversionGembox(table, "x-fmt/18", "fmt/354", "csv", "pdf");
            AddSupportedConversionGembox(table, "fmt/137", "fmt/354", null, null);
            AddSupportedConversionGembox(table, "fmt/294", "fmt/354", null, null);
            // ods is not in the priority-100 group, so for ods this row at 70 is the first choice,
            // ahead of the row at 10 further down.
            AddSupportedConversionGembox(table, "fmt/295", "fmt/354", "ods", "pdf"); // OpenDocument Spreadsheet (ODF 1.0/ODF 1.1)
            AddSupportedConversionGembox(table, "x-fmt/88", "fmt/354", "ppt", "pdf"); // Microsoft PowerPoint Presentation
            AddSupportedConversionGembox(table, "fmt/125", "fmt/354", null, null);
            AddSupportedConversionGembox(table, "fmt/126", "fmt/354", null, null);
            AddSupportedConversionGembox(table, "fmt/215", "fmt/354", "pptx", "pdf"); // Microsoft PowerPoint Presentation (PowerPoint 2007/10)

            // Pdf: PDFCREATOR
            table.AddSupportedConversionsRow("fmt/37", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            // This group passes m_nDefaultPdfCreatorPriority (49), the plugin name and
            // m_PdfCreatorEnsureValidity on each row directly instead of through a helper.
            table.AddSupportedConversionsRow("fmt/38", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/39", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/40", "fmt/354", "doc", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity); // Microsoft Word Document
            table.AddSupportedConversionsRow("fmt/412", "fmt/354", "docx", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/523", "fmt/354", "docm", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/599", "fmt/354", "dotm", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("x-fmt/45", "fmt/354", "dot", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/597", "fmt/354", "dotx", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            // pps is not in the 100 or 70 groups, so for pps to pdf the order is 49, then 10, then
            // null.
            table.AddSupportedConversionsRow("x-fmt/87", "fmt/354", "pps", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("x-fmt/88", "fmt/354", "ppt", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/125", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/126", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/215", "fmt/354", "pptx", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            // fmt/96 to fmt/99 appear only in this group and have no extensions, so only PUID
            // lookups reach them.
            table.AddSupportedConversionsRow("fmt/96", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/97", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/98", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/99", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/100", "fmt/354", "htm", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity); // Hypertext markup language (HTML Format)
            // htm and html share one PUID pair, so html takes 50 to keep the two apart when
            // stepping in a PUID lookup. The value equals m_nDefaultPdf24Priority, but no row at
            // 50 in the next group has this pair, so no tie arises.
            table.AddSupportedConversionsRow("fmt/100", "fmt/354", "html", "pdf", (short)(m_nDefaultPdfCreatorPriority + 1), "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity); // Hypertext markup language (HTML Format)
            table.AddSupportedConversionsRow("fmt/102", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/103", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/45", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/50", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/52", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/53", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/355", "fmt/354", "rtf", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity); // Rich Text Format
            table.AddSupportedConversionsRow("fmt/278", "fmt/354", "eml", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity); // RFC 822 Internet Message Format
            table.AddSupportedConversionsRow("fmt/55", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/56", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/57", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/59", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/60", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/61", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/62", "fmt/354", "xls", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity); // Microsoft Excel Spreadsheet
            table.AddSupportedConversionsRow("fmt/214", "fmt/354", "xlsx", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity); // Microsoft Excel Open XML Spreadsheet
            table.AddSupportedConversionsRow("fmt/114", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/115", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/116", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/117", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/118", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/119", "fmt/354", "bmp", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity); // Windows Bitmap at least v. 3.0 only
            table.AddSupportedConversionsRow("fmt/3", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/4", "fmt/354", "gif", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity); // Compuserve GIF v87a
            table.AddSupportedConversionsRow("fmt/41", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/42", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/43", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/44", "fmt/354", "jpg", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity); // JPEG File Interchange Format
            table.AddSupportedConversionsRow("fmt/44", "fmt/354", "jpeg", "pdf", (short)(m_nDefaultPdfCreatorPriority + 1), "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity); // JPEG File Interchange Format
            table.AddSupportedConversionsRow("fmt/11", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/12", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/13", "fmt/354", "png", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity); // Portable Network Graphics
            table.AddSupportedConversionsRow("fmt/152", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/153", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/154", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/155", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/156", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/353", "fmt/354", "tif", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity); // TIFF Revision 6
            table.AddSupportedConversionsRow("fmt/353", "fmt/354", "tiff", "pdf", (short)(m_nDefaultPdfCreatorPriority + 1), "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity); // TIFF Revision 6
            table.AddSupportedConversionsRow("x-fmt/387", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("x-fmt/388", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("x-fmt/399", "fmt/354", null, null, m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            // fmt/10101 to fmt/10104 are covered here at 49 and again at 50 in the next group.
            // Lookups for fo, zfo, isdoc and isdocx therefore try the next group's rows first.
            table.AddSupportedConversionsRow("fmt/10101", "fmt/354", "fo", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/10102", "fmt/354", "zfo", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/10103", "fmt/354", "isdoc", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);
            table.AddSupportedConversionsRow("fmt/10104", "fmt/354", "isdocx", "pdf", m_nDefaultPdfCreatorPriority, "Telvovio2PdfCreatorClient", false, 0, m_PdfCreatorEnsureValidity);

            // Pdf: PDF24
            table.AddSupportedConversionsRow("fmt/10101", "fmt/354", "fo", "pdf", m_nDefaultPdf24Priority, "PDF24", false, 0, m_Pdf24EnsureValidity);
            // m_nDefaultPdf24Priority (50) is one above the previous group's 49, so for the pairs
            // both groups share, these rows are chosen first and the 49 rows are the fallback.
            table.AddSupportedConversionsRow("fmt/10102", "fmt/354", "zfo", "pdf", m_nDefaultPdf24Priority, "PDF24", false, 0, m_Pdf24EnsureValidity);
            table.AddSupportedConversionsRow("fmt/10103", "fmt/354", "isdoc", "pdf", m_nDefaultPdf24Priority, "PDF24", false, 0, m_Pdf24EnsureValidity);
            table.AddSupportedConversionsRow("fmt/10104", "fmt/354", "isdocx", "pdf", m_nDefaultPdf24Priority, "PDF24", false, 0, m_Pdf24EnsureValidity);
            // For msg this group is third, after the rows at 100 and 70.
            table.AddSupportedConversionsRow("x-fmt/430", "fmt/354", "msg", "pdf", m_nDefaultPdf24Priority, "PDF24", false, 0, m_Pdf24EnsureValidity); // Microsoft Outlook Message

            // Pdf: OPENOFFICE
            AddSupportedConversionOpenOffice(table, "fmt/37", "fmt/354", null, null);
            // Rows at m_nDefaultOpenOfficePriority (10) rank above only the Internal rows at 1, so
            // in most shared pairs they are the last fallback before those.
            AddSupportedConversionOpenOffice(table, "fmt/38", "fmt/354", null, null);	// WordPerfect v5.0-v5.2 
            AddSupportedConversionOpenOffice(table, "fmt/39", "fmt/354", null, null); // WordPerfect v6.x of 32 bit 
            AddSupportedConversionOpenOffice(table, "fmt/40", "fmt/354", "doc", "pdf");	// Microsoft Word Document 
            AddSupportedConversionOpenOffice(table, "fmt/412", "fmt/354", "docx", "pdf");	// Microsoft Word Document (MS Office 2007/2010) - text only 
            AddSupportedConversionOpenOffice(table, "fmt/523", "fmt/354", "docm", "pdf");	// Microsoft Word Open XML Document Macro-enabled
            AddSupportedConversionOpenOffice(table, "fmt/599", "fmt/354", "dotm", "pdf");	// Microsoft Word Open XML Template Macro-enabled
            // These rows are added directly but with the same priority, plugin and flag the helper
            // would pass, so the result equals a helper call.
            table.AddSupportedConversionsRow("x-fmt/45", "fmt/354", "dot", "pdf", m_nDefaultOpenOfficePriority, "Telvovio2PdfOpenOfficeClient", false, 0, m_OpenOfficeEnsureValidity);	// Microsoft Word Template 
            table.AddSupportedConversionsRow("fmt/597", "fmt/354", "dotx", "pdf", m_nDefaultOpenOfficePriority, "Telvovio2PdfOpenOfficeClient", false, 0, m_OpenOfficeEnsureValidity); // Microsoft Word Open XML Template 
            AddSupportedConversionOpenOffice(table, "x-fmt/87", "fmt/354", "pps", "pdf");
            AddSupportedConversionOpenOffice(table, "x-fmt/88", "fmt/354", "ppt", "pdf");	// Microsoft PowerPoint Presentation;
            AddSupportedConversionOpenOffice(table, "fmt/125", "fmt/354", null, null);	// Microsoft Visio (with VBA 2002-2003) 
            AddSupportedConversionOpenOffice(table, "fmt/126", "fmt/354", null, null);	// Microsoft Visio (without VBA 2002-2003) 
            table.AddSupportedConversionsRow("fmt/215", "fmt/354", "pptx", "pdf", m_nDefaultOpenOfficePriority, "Telvovio2PdfOpenOfficeClient", false, 0, m_OpenOfficeEnsureValidity);	// Microsoft PowerPoint (MS Office 2007) 
            AddSupportedConversionOpenOffice(table, "fmt/45", "fmt/354", null, null);	// Macintosh Quadra and Centris Page Layout 
            AddSupportedConversionOpenOffice(table, "fmt/50", "fmt/354", null, null);	// Page Layout 6.0-7.2 for Macintosh 
            AddSupportedConversionOpenOffice(table, "fmt/52", "fmt/354", null, null);	// Page Layout 6.0-7.2 for Windows 
            AddSupportedConversionOpenOffice(table, "fmt/53", "fmt/354", null, null);	// Page Layout 3.5-5.0 
            AddSupportedConversionOpenOffice(table, "fmt/355", "fmt/354", "rtf", "pdf");	// Rich Text Format 
            AddSupportedConversionOpenOffice(table, "fmt/55", "fmt/354", null, null);	// WriteNow 3.0 
            AddSupportedConversionOpenOffice(table, "fmt/56", "fmt/354", null, null);	// WriteNow 4.0 
            AddSupportedConversionOpenOffice(table, "fmt/57", "fmt/354", null, null);	// MacWrite II 
            AddSupportedConversionOpenOffice(table, "fmt/59", "fmt/354", null, null);	// Works for Macintosh 1.0-4.1 Text 
            AddSupportedConversionOpenOffice(table, "fmt/60", "fmt/354", null, null);	// Works for Macintosh 1.0-4.1 Database 
            AddSupportedConversionOpenOffice(table, "fmt/61", "fmt/354", null, null);	// Works for Macintosh 1.0-4.1 Spreadsheet 
            AddSupportedConversionOpenOffice(table, "fmt/62", "fmt/354", "xls", "pdf");	// Spreadsheet 
            AddSupportedConversionOpenOffice(table, "fmt/214", "fmt/354", "xlsx", "pdf");	// Microsoft Excel Open XML Spreadsheet 
            // xlt appears only in this group, so this is the only default rule for it.
            AddSupportedConversionOpenOffice(table, "x-fmt/17", "fmt/354", "xlt", "pdf");	// Microsoft Excel Chart 
            AddSupportedConversionOpenOffice(table, "fmt/114", "fmt/354", null, null);	// Scalable Vector Graphics (SVG), version 1.0 
            AddSupportedConversionOpenOffice(table, "fmt/115", "fmt/354", null, null);	// Scalable Vector Graphics (SVG), version 1.1 
            AddSupportedConversionOpenOffice(table, "fmt/116", "fmt/354", null, null);	// Scalable Vector Graphics (SVG), version 1.0 BETA 
            AddSupportedConversionOpenOffice(table, "fmt/117", "fmt/354", null, null);	// Scalable Vector Graphics (SVG), version 1.1 Full 
            AddSupportedConversionOpenOffice(table, "fmt/118", "fmt/354", null, null);	// Scalable Vector Graphics (SVG), version 1.1 Tiny or Basic 
            AddSupportedConversionOpenOffice(table, "fmt/119", "fmt/354", "bmp", "pdf");	// Windows Bitmap at least v. 3.0 only 
            AddSupportedConversionOpenOffice(table, "fmt/3", "fmt/354", null, null);	// Sun Raster 
            AddSupportedConversionOpenOffice(table, "fmt/4", "fmt/354", "gif", "pdf");	// Compuserve GIF v87a 
            AddSupportedConversionOpenOffice(table, "fmt/41", "fmt/354", null, null);	// Adobe Photoshop File Format 
            AddSupportedConversionOpenOffice(table, "fmt/42", "fmt/354", null, null);	// Arts & Letters Bitmap 
            AddSupportedConversionOpenOffice(table, "fmt/43", "fmt/354", null, null);	// Compuserve GIF v89a 
            // A separate jpeg row follows at 11 for the same PUID pair, matching the jpeg rows at
            // 101 and 50 in the other groups.
            AddSupportedConversionOpenOffice(table, "fmt/44", "fmt/354", "jpg", "pdf");	// JPEG File Interchange Format 
            // v704: File Tools gui must be able to print jpeg images
            table.AddSupportedConversionsRow("fmt/44", "fmt/354", "jpeg", "pdf", (short)(m_nDefaultOpenOfficePriority + 1), "Telvovio2PdfOpenOfficeClient", false, 0, m_OpenOfficeEnsureValidity);
            AddSupportedConversionOpenOffice(table, "fmt/11", "fmt/354", null, null);	// unspecified PNG 
            AddSupportedConversionOpenOffice(table, "fmt/12", "fmt/354", null, null);	// PNG 1.1 
            AddSupportedConversionOpenOffice(table, "fmt/13", "fmt/354", "png", "pdf");	// PNG 1.0 
            AddSupportedConversionOpenOffice(table, "fmt/152", "fmt/354", null, null);	// SVG specification ver. 1.0
            AddSupportedConversionOpenOffice(table, "fmt/153", "fmt/354", null, null);	// SVG specification ver. 1.1
            AddSupportedConversionOpenOffice(table, "fmt/154", "fmt/354", null, null);	// SVG specification ver. 1.0 BETA
            AddSupportedConversionOpenOffice(table, "fmt/155", "fmt/354", null, null);	// SVG specification Stylable profile
            AddSupportedConversionOpenOffice(table, "fmt/156", "fmt/354", null, null);	// SVG specification Generic profile
            AddSupportedConversionOpenOffice(table, "fmt/353", "fmt/354", "tif", "pdf");	// TIFF Revision 6
            // tiff again takes the priority plus one, here 11, beside the tif row at 10.
            table.AddSupportedConversionsRow("fmt/353", "fmt/354", "tiff", "pdf", (short)(m_nDefaultOpenOfficePriority + 1), "Telvovio2PdfOpenOfficeClient", false, 0, m_OpenOfficeEnsureValidity); // TIFF Revision 6
            AddSupportedConversionOpenOffice(table, "x-fmt/387", "fmt/354", null, null);	// regular TIFF files 
            AddSupportedConversionOpenOffice(table, "x-fmt/388", "fmt/354", null, null);	// extended TIFF files:
            AddSupportedConversionOpenOffice(table, "x-fmt/399", "fmt/354", null, null);	// Plain-text TIFF files 
            // Most OpenDocument and older office rows from here to the end exist only in this
            // group. fmt/137, fmt/294 and fmt/295 also have rows at 70, which win.
            AddSupportedConversionOpenOffice(table, "fmt/138", "fmt/354", null, null);	//  OpenDocument Chart (ODF 1.1) 
            AddSupportedConversionOpenOffice(table, "fmt/292", "fmt/354", null, null);	//  OpenDocument Chart Template (ODF 1.1) 
            AddSupportedConversionOpenOffice(table, "fmt/293", "fmt/354", "odp", "pdf");	// OpenDocument Presentation (ODF 1.0/ODF 1.1)
            // otp is a second extension for fmt/293, so it takes 11, and a PUID lookup returns it
            // before the odp row at 10.
            table.AddSupportedConversionsRow("fmt/293", "fmt/354", "otp", "pdf", (short)(m_nDefaultOpenOfficePriority + 1), "Telvovio2PdfOpenOfficeClient", false, 0, m_OpenOfficeEnsureValidity); // OpenDocument Presentation (ODF 1.0/ODF 1.1)
            AddSupportedConversionOpenOffice(table, "fmt/130", "fmt/354", "sxi", "pdf");	// OpenOffice.org 1.0 or StarOffice 6.0 Presentation 
            AddSupportedConversionOpenOffice(table, "fmt/139", "fmt/354", null, null);	//  OpenDocument Drawing (ODF 1.1) 
            AddSupportedConversionOpenOffice(table, "fmt/296", "fmt/354", null, null);	//  OpenDocument Drawing Template (ODF 1.1)
            AddSupportedConversionOpenOffice(table, "fmt/297", "fmt/354", "odg", "pdf");	// OpenDocument Drawing (ODF 1.0/ODF 1.1)
            AddSupportedConversionOpenOffice(table, "fmt/127", "fmt/354", "sxd", "pdf");	// OpenOffice.org 1.0 or StarOffice 6.0 Drawing 
            AddSupportedConversionOpenOffice(table, "fmt/136", "fmt/354", null, null);	//  OpenDocument Text (ODF 1.1) 
            AddSupportedConversionOpenOffice(table, "fmt/290", "fmt/354", null, null);	//  OpenDocument Text Template (ODF 1.1)
            AddSupportedConversionOpenOffice(table, "fmt/291", "fmt/354", "odt", "pdf");	// OpenDocument Text (ODF 1.0/ODF 1.1)
            AddSupportedConversionOpenOffice(table, "fmt/128", "fmt/354", "sxw", "pdf");	// OpenOffice.org 1.0 or StarOffice 6.0 text type 
            AddSupportedConversionOpenOffice(table, "fmt/137", "fmt/354", null, null);	//  OpenDocument Spreadsheet (ODF 1.1) 
            AddSupportedConversionOpenOffice(table, "fmt/294", "fmt/354", null, null);	//  OpenDocument Spreadsheet Template (ODF 1.1) 
            AddSupportedConversionOpenOffice(table, "fmt/295", "fmt/354", "ods", "pdf");	// OpenDocument Spreadsheet (ODF 1.0/ODF 1.1)
            // ots likewise takes 11 beside ods. A PUID lookup for fmt/295 therefore runs 70, 11
            // and then 10.
            table.AddSupportedConversionsRow("fmt/295", "fmt/354", "ots", "pdf", (short)(m_nDefaultOpenOfficePriority + 1), "Telvovio2PdfOpenOfficeClient", false, 0, m_OpenOfficeEnsureValidity); // OpenDocument Spreadsheet (ODF 1.0/ODF 1.1)
            AddSupportedConversionOpenOffice(table, "fmt/129", "fmt/354", "sxc", "pdf");	// OpenOffice.org 1.0 or StarOffice 6.0 spreadsheet format 
            // Rows stay in insertion order, grouped by plugin. Priority alone decides the normal
            // lookups, but this order still decides ties and the first match of the PRONOM
            // fallback once the table becomes a rule set.
            return table;
        }
        #endregion

    }
}
