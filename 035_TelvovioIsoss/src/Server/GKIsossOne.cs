/*
 * Provides server-side helpers for moving ISOSS envelope data into the database and for handling
 * XML. GInsUpdBuilderEnv extends the insert/update builder with Add methods that convert an
 * envelope value through GIsossCommon into the matching G type and add it as a column or a key. It
 * also has static routines that split long texts into numbered rows on insert and join them back
 * on read. GStatic loads an embedded XSD schema and pretty-prints XML for display.
 * GIsossSoapHttpClientProtocol is an empty SOAP client subclass carrying a web service binding
 * attribute.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using System.Net.Http;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Web.Services.Protocols;
using System.Linq;
using System.IO;
using System.Data;
using Telvovio.Isoss.Interface;
using GIsossCommon = Telvovio.Iissp.Interface.GIisspCommon;
using Telvovio.Isoss.Interface.XsdTypy;
using Telvovio.Isoss.Interface.XsdTypyV2;
using System.Xml.Schema;
using System.Reflection;

namespace Telvovio.Isoss.Server
{
//---------------------------------------------------------------------------------------------

[System.Web.Services.WebServiceBinding(Name="", Namespace="")]
public class GIsossSoapHttpClientProtocol : SoapHttpClientProtocol
{
    #region konstruktor
    public GIsossSoapHttpClientProtocol() : base()
    {

    }
    #endregion
}
//---------------------------------------------------------------------------------------------
internal class GInsUpdBuilderEnv : GInsertUpdateBuilder
{
    #region Pomocné metoda

    /// <summary>
    /// Cached after the first call to EmptyString, so the database type seen in that first call
    /// decides the value for the whole process.
    /// </summary>
    static GString m_sEmptyString;
    /// <summary>Vrací se ' ' nebo '' podle databáze</summary>
    public static GString EmptyString(GDatabase db)
    {
        // On MSSQL a single space stands for an empty string, elsewhere an empty string is used;
        // this check runs only while the cache is still null.
        if (m_sEmptyString == null)
        {
            if (db.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL)
                m_sEmptyString = new GString(" ");
            else
                m_sEmptyString = new GString("");
        }
        return m_sEmptyString;
    }

    /// <summary>Přidá hodnotu z envelopu (string)</summary>
    internal void AddEnv(string name, object envelopeItem)
    {
        Add(name, GIsossCommon.GetValueAsGString(envelopeItem));
    }
    /// <summary>Přidá hodnotu atributu z envelopu (string)</summary>
    internal void AddEnvAtrMenaKod(string name, object envelopeItem)
    {
        Add(name, GIsossCommon.GetAtributeAsGString(envelopeItem, "menaKod"));
    }
    /// <summary>Přidá hodnotu z atributu envelopu (string)</summary>
    internal void AddEnvAtr(string name, object envelopeItem, string atribut)
    {
        Add(name, GIsossCommon.GetAtributeAsGString(envelopeItem, atribut));
    }
    /// <summary>
    /// Same as AddEnv, but it also hands GIsossCommon the database's empty string (a space on
    /// MSSQL) together with the item.
    /// </summary>
    internal void AddEnvNullToEmpty(string name, object envelopeItem, GDatabase database)
    {
        Add(name, GIsossCommon.GetValueAsGStringNullToEmpty(envelopeItem, EmptyString(database)));
    }
    /// <summary>Přidá hodnotu z envelopu jako klíče (string)</summary>
    internal void AddEnvKey(string name, object envelopeItem)
    {
        AddKey(name, GIsossCommon.GetValueAsGString(envelopeItem));
    }
    /// <summary>
    /// Key variant of AddEnvNullToEmpty: the value goes through AddKey instead of Add.
    /// </summary>
    internal void AddEnvKeyNullToEmpty(string name, object envelopeItem, GDatabase database)
    {
        AddKey(name, GIsossCommon.GetValueAsGStringNullToEmpty(envelopeItem, EmptyString(database)));
    }
    /// <summary>Přidá hodnotu z envelopu (string)</summary>
    internal void AddEnv(string name, object envelopeItem, ushort maxSize)
    {
        Add(name, GIsossCommon.GetValueAsGString(envelopeItem, maxSize));
    }
    /// <summary>Přidá hodnotu z envelopu (DateTime)</summary>
    internal void AddEnvDateTime(string name, object envelopeDateTime)
    {
        Add(name, GIsossCommon.GetValueAsGDateTime(envelopeDateTime));
    }
    /// <summary>Přidá hodnotu z envelopu (Date)</summary>
    internal void AddEnvDate(string name, object envelopeDate)
    {
        Add(name, GIsossCommon.GetValueAsGDate(envelopeDate));
    }
    /// <summary>Přidá hodnotu z envelopu (Decimal)</summary>
    internal void AddEnvDecimal(string name, object envelopeDecimal)
    {
        Add(name, GIsossCommon.GetValueAsGDecimal(envelopeDecimal));
    }
    /// <summary>Přidá hodnotu z envelopu (Int)</summary>
    internal void AddEnvInt16(string name, object envelopeInt16)
    {
        Add(name, GIsossCommon.GetValueAsGInt16(envelopeInt16));
    }
    /// <summary>Přidá hodnotu z envelopu (Int)</summary>
    internal void AddEnvInt16Key(string name, object envelopeInt16)
    {
        AddKey(name, GIsossCommon.GetValueAsGInt16(envelopeInt16));
    }
    /// <summary>Přidá hodnotu z envelopu (Int)</summary>
    internal void AddEnvInt32Key(string name, object envelopeInt32)
    {
        AddKey(name, GIsossCommon.GetValueAsGInt32(envelopeInt32));
    }
    /// <summary>Přidá hodnotu z envelopu (Int)</summary>
    internal void AddEnvInt32(string name, object envelopeInt32)
    {
        Add(name, GIsossCommon.GetValueAsGInt32(envelopeInt32));
    }
    /// <summary>Přidá hodnotu z envelopu (Bool)</summary>
    internal void AddEnvBoolGInt16(string name, object envelopeBool)
    {
        Add(name, GIsossCommon.GetValueAsBoolGInt16(envelopeBool));
    }
    /// <summary>Přidá hodnotu z envelopu (Bool)</summary>
    internal void AddEnvBoolGString(string name, object envelopeBool)
    {
        Add(name, GIsossCommon.GetValueAsBoolGString(envelopeBool));
    }

    #endregion
    #region Dlouhé texty

    /// <summary>Uloží dlouhý text, který se vejde do pskatního atributu nebo prvku v SOAP </summary>
    internal static void RunLongTextInsert(GDatabase db, string table, string idCol, GInt32 idValue, string porCol, string txtCol, GString text, int devision)
    {
        try
        {
            // One parameterized insert is reused for every chunk. Table and column names are
            // formatted into the SQL; only the id, the order number and the text are bound.
            string template = String.Format("insert into {0} ({1}, {2}, {3}) values (?, ?, ?)", table, idCol, porCol, txtCol);

            // A null text inserts no rows, and ReadLongText later reports that as a null text.
            if (!text.IsNull)
            {
                int i = 0;
                string txt = text.Value;
                // Splits the text into chunks of devision characters, numbered from 1. For
                // example, 25 characters with devision 10 give rows 1 and 2 of 10 characters in
                // this loop, then row 3 with the last 5 after it. An empty non-null text still
                // inserts one empty row numbered 1.
                for (; txt.Length > (i + 1) * devision; i++)
                {
                    db.SQL.Execute(template, idValue, new GInt16(i + 1), new GString(txt.Substring(i * devision, devision)));
                }
                // The remainder is always inserted, so a length that is an exact multiple ends
                // with a full chunk: 20 characters with devision 10 give two rows of 10.
                db.SQL.Execute(template, idValue, new GInt16(i + 1), new GString(txt.Substring(i * devision)));
            }
        }
        catch (Exception ex)
        {
            // Any failure, including a database error part-way through, is rethrown with the table
            // and id. Rows already inserted are not removed here.
            throw new GIsossServerException(24400065, 24450053, ex, new object[] { table, idValue });
        }
    }

    /// <summary>Uloží dlouhý text, který se vejde do pskatního atributu nebo prvku v SOAP </summary>
    internal static void RunLongTextInsertUseSql(GDatabase db, string sql, int porColumnPoradi, int textColumnPoradi, int devision, params GDbType[] hodnoty)
    {
        try
        {
            // hodnoty holds the bound parameters of sql in order. The text and order-number
            // parameters are located by index, and their types are checked before anything is
            // executed.
            if (!(hodnoty[textColumnPoradi] is GString))
                throw new GIsossServerException(24400145, 24450097, ((hodnoty[textColumnPoradi].GetType().FullName)));

            if (!(hodnoty[porColumnPoradi] is GInt16) && !(hodnoty[porColumnPoradi] is GInt32))
                throw new GIsossServerException(24400146, 24450098, ((hodnoty[porColumnPoradi].GetType().FullName)));

            GString text = (GString)hodnoty[textColumnPoradi];

            if (!text.IsNull)
            {
                int i = 0;
                string txt = text.Value;
                // Same chunking as RunLongTextInsert, but the caller's SQL runs with hodnoty
                // rewritten in place for each chunk. The order-number slot gets i + 1 in its
                // original integer type and the text slot gets the chunk.
                for (; txt.Length > (i + 1) * devision; i++)
                {
                    if (hodnoty[porColumnPoradi] is GInt16)
                        hodnoty[porColumnPoradi] = new GInt16(i + 1);
                    else if (hodnoty[porColumnPoradi] is GInt32)
                        hodnoty[porColumnPoradi] = new GInt32(i + 1);
                    hodnoty[textColumnPoradi] = new GString(txt.Substring(i * devision, devision));
                    db.SQL.Execute(sql, hodnoty);
                }
                if (hodnoty[porColumnPoradi] is GInt16)
                    hodnoty[porColumnPoradi] = new GInt16(i + 1);
                else if (hodnoty[porColumnPoradi] is GInt32)
                    hodnoty[porColumnPoradi] = new GInt32(i + 1);
                // After this, the caller's hodnoty array holds the last chunk and its number, not
                // the values originally passed in.
                hodnoty[textColumnPoradi] = new GString(txt.Substring(i * devision));
                db.SQL.Execute(sql, hodnoty);
            }
        }
        catch (Exception ex)
        {
            string sqlStart = "N/A";
            try
            {
                // Puts 10 characters starting at the first 'vas.' into the error message. If that
                // marker is missing or fewer characters follow it, Substring throws and the
                // message keeps N/A.
                sqlStart = sql.Substring(sql.IndexOf("vas."), 10);
            }
            catch { }
            throw new GIsossServerException(24400147, 24450099, ex, sqlStart);
        }

    }

    /// <summary> Metoda čte dlouhý text.  </summary>
    internal static GString ReadLongText(GDatabase db, string table, string idCol, GInt32 idValue, string porCol, string txtCol)
    {
        const string colText = "hodnota";
        GString gString;
        try
        {
            var listLongText = new GDataTable("Seznam");
            // Reads all chunks for the id ordered by the order-number column, aliasing the text
            // column so every row is read under one name.
            db.SQL.FillDataTable(listLongText, string.Format("select {0} {1} from {2} where {3} = ? order by {4}", txtCol, colText, table, idCol, porCol), idValue);

            if (listLongText.Rows.Count == 0)
            {
                // No rows means the text was never stored.
                gString = GString.Null;    // Neobsazeno
            }
            else
            {
                StringBuilder text = new StringBuilder();
                bool jenNull = false;

                foreach (DataRow row in listLongText.Rows)
                {
                    if (row[colText] == DBNull.Value)
                    {
                        // A single null row means a null text; null rows among several are skipped
                        // and the rest are joined.
                        if (listLongText.Rows.Count == 1)    // když sloupec textValue je null a je jenom 1 řádek, pak je text null
                        {
                            jenNull = true;
                            break;
                        }
                    }
                    else
                    {
                        text.Append(row[colText]);
                    }
                }

                // Trailing whitespace is trimmed. A text stored as the MSSQL single-space empty
                // string therefore comes back empty, and trailing spaces of any original text are
                // lost.
                gString = jenNull ? GString.Null : new GString(text.ToString().TrimEnd());
            }
        }
        catch (Exception ex)
        {
            throw new GIsossServerException(24400066, 24450054, ex, new object[] { table, idValue });
        }
        return gString;
    }
    #endregion
    #region Maximální délky

    internal void AddEnvJenPovoleneZnakyMaxLength(string name, object envelopeItem, ushort maxSize, GIsossBase obj)
    {
        // JenPovoleneZnakyMaxLength on obj is applied only to a non-null value; a null value is
        // added as it is.
        GString gStr = GIsossCommon.GetValueAsGString(envelopeItem, maxSize);
        if (!gStr.IsNull)
        {
            gStr = (GString)obj.JenPovoleneZnakyMaxLength(gStr.Value, maxSize);
        }
        Add(name, gStr);
    }


    #endregion
}


//---------------------------------------------------------------------------------------------
internal class GStatic
{
    #region XSD
    ///<summary>Vrací naparsované XSD schéma </summary>
    internal static XmlSchema VratXsd(string manifestResource)
    {
        // Reads the schema from a resource embedded in the executing assembly. With no validation
        // handler given, XmlSchema.Read throws on schema errors.
        return XmlSchema.Read(Assembly.GetExecutingAssembly().GetManifestResourceStream(manifestResource), null);
    }
    #endregion

    ///<summary>Naformátuje XML pro zobrazení </summary>
    internal static string NaformatujXml(string xml)
    {
        // Blank input is returned unchanged, as is any text that fails to parse or write, so
        // formatting for display never throws.
        if (String.IsNullOrWhiteSpace(xml))
            return xml;
        try
        {
            XmlDocument xd = new XmlDocument();
            xd.LoadXml(xml);
            StringBuilder sb = new StringBuilder();
            using (StringWriter sw = new StringWriter(sb))
            {
                using (XmlTextWriter xtw = new XmlTextWriter(sw))
                {
                    xtw.Formatting = Formatting.Indented;
                    xd.WriteTo(xtw);
                }
            }

            return sb.ToString();
        }
        catch
        {
            return xml;
        }
    }
}

}
