/*
 * Base class for calls to a web service that takes an XML request and returns an XML reply. A
 * subclass names the method (Metoda) and the endpoint (Url), and in ZpracujPolozky it appends its
 * search values with PridejHodnotu. VolejWS runs the steps in order: it fills the request body,
 * returns null if nothing was added, wraps the body in the envelope from VstupniXml, sends it with
 * the name and password split from the configured user, and keeps the reply.
 * KonverzeNaDataSetKontrolaStatusu then parses that reply and checks its status. Every failure is
 * rethrown as a GException carrying a pair of numeric codes.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Support.ExtData
{
    public abstract class GVera : GAppLogic
    {
        /// <summary>
        /// Cached, trimmed value read by Uzivatel; null means it has not been read yet.
        /// </summary>
        private string m_sUzivatel;
        /// <summary>
        /// Request body built up by PridejHodnotu; it starts empty so VolejWS can tell whether any
        /// value was added.
        /// </summary>
        private string m_sVstupniXml = "";
        /// <summary>
        /// Raw reply of the last VolejWS call, parsed later by KonverzeNaDataSetKontrolaStatusu.
        /// </summary>
        private string m_sVystupniXml;

        protected abstract string Metoda
        {
            get;
        }

        public string VystupniXml
        {
            get
            {
                return m_sVystupniXml;
            }
        }

        /// <summary>
        /// Endpoint address for the web reference; VolejWS asks for it only after the request body
        /// turned out non-empty.
        /// </summary>
        protected abstract string Url();
        /// <summary>
        /// Must append the search values via PridejHodnotu; VolejWS calls it before anything is
        /// sent.
        /// </summary>
        protected abstract void ZpracujPolozky();

        /// <summary>
        /// Appends one element holding the date as yyyy-MM-dd, e.g. 4 March 2001 under name
        /// birthday gives &lt;birthday&gt;2001-03-04&lt;/birthday&gt;. A null or IsNull value adds
        /// nothing, so it is not sent as a criterion.
        /// </summary>
        protected void PridejHodnotu(GDate datumHodnota, string nazevElementu)
        {
            try
            {
                if (datumHodnota != null && !datumHodnota.IsNull)
                {
                    m_sVstupniXml += "<" + nazevElementu + ">";
                    m_sVstupniXml += datumHodnota.Value.ToString("yyyy-MM-dd");
                    m_sVstupniXml += "</" + nazevElementu + ">";
                }

            }
            catch (Exception e)
            {
                throw new GException(23500016, 23520017, e, datumHodnota.BaseValue.ToShortDateString());
            }
        }

        /// <summary>
        /// Appends one element with the text escaped for XML, e.g. A&amp;B becomes A&amp;amp;B,
        /// while the element name is written as given. A null or IsNull value adds nothing.
        /// </summary>
        protected void PridejHodnotu(GString strHodnota, string nazevElementu)
        {
            try
            {
                if (strHodnota != null && !strHodnota.IsNull)
                {
                    m_sVstupniXml += "<" + nazevElementu + ">";
                    m_sVstupniXml += System.Security.SecurityElement.Escape(strHodnota.Value);
                    m_sVstupniXml += "</" + nazevElementu + ">";
                }

            }
            catch (Exception e)
            {
                throw new GException(23500017, 23520018, e, strHodnota.BaseValueTrimmed, nazevElementu);
            }
        }

        /// <summary>
        /// Reads the database parameter gin_esu_ovver_u once and caches it trimmed. An empty value
        /// throws on every read, and because empty is not null the parameter is not read again.
        /// </summary>
        private string Uzivatel
        {
            get
            {
                try
                {
                    if (m_sUzivatel == null)
                    {
                        m_sUzivatel = Configuration.GetDatabaseParameter("gin_esu_ovver_u", "").Trim();
                    }
                }
                catch (Exception e)
                {
                    throw new GException(23500015, 23520016, e);
                }
                if (m_sUzivatel == "")
                {
                    throw new GException(23500014, 23520015);
                }
                return m_sUzivatel;
            }
        }

        /// <summary>
        /// Part of Uzivatel before the first colon, or all of it when there is no colon; e.g.
        /// abc:xyz gives abc.
        /// </summary>
        private string Jmeno
        {
            get
            {
                try
                {
                    if (Uzivatel.IndexOf(":") == -1)
                    {
                        return Uzivatel;
                    }
                    else
                    {
                        return Uzivatel.Split(':')[0];
                    }
                }
                catch (Exception e)
                {
                    throw new GException(23500012, 23520013, e, Uzivatel);
                }
            }
        }

        /// <summary>
        /// Part of Uzivatel between the first and second colon, or empty when there is no colon;
        /// e.g. abc:xyz gives xyz and a:b:c gives b.
        /// </summary>
        private string Heslo
        {
            get
            {
                try
                {
                    if (Uzivatel.IndexOf(":") == -1)
                    {
                        return "";
                    }
                    else
                    {
                        return Uzivatel.Split(':')[1];
                    }
                }
                catch (Exception e)
                {
                    throw new GException(23500013, 23520014, e, Uzivatel);
                }
            }
        }

        private string App
        {
            get
            {
                return "vera-vr";
            }
        }

        protected string VstupniXml
        {
            get
            {
                try
                {
                    string zac;
                    string kon;
                    zac = "\r\n\t\t\t\t\t<?xml version=\"1.0\" encoding=\"windows-1250\" ?>" +
                        "\r\n\t\t\t\t\t<request id=\"\">" +
                        "\r\n\t\t\t\t\t\t<authorization>" +
                        "\r\n\t\t\t\t\t\t\t<id_user>" + Uzivatel + "</id_user>" +
                        "\r\n\t\t\t\t\t\t</authorization>" +
                        "\r\n\t\t\t\t\t\t<class name=\"vera-vr\" version=\"1.0\">" +
                        "\r\n\t\t\t\t\t\t\t<method name=\"" + Metoda + "\">";
                    // Strips the layout line breaks and tabs so the header becomes one line; any
                    // such characters inside Uzivatel or Metoda are stripped too.
                    zac = zac.Replace("\r\n", "");
                    zac = zac.Replace("\t", "");
                    kon = "</method></class></request>";
                    return zac + m_sVstupniXml + kon;
                }
                catch (Exception e)
                {
                    throw new GException(23500018, 23520019, e);
                }
            }
        }

        protected string VolejWS()
        {
            return VolejWS(true, "", "", "");
        }

        /// <summary>
        /// Returns the raw reply, or null when ZpracujPolozky added no value; in that case neither
        /// Url nor the service is called.
        /// </summary>
        protected string VolejWS(bool autoAuth, string ProxyServer, string ProxyUser, string ProxyPasswd)
        {
            try
            {
                ZpracujPolozky();

                if (m_sVstupniXml == "")
                {
                    return null;
                }

                GVeraWebRef wr = new GVeraWebRef();
                wr.Url = Url();

                // With autoAuth false the call goes through the given proxy, and ProxyServer must
                // be an absolute URI or the Uri constructor throws.
                if (!autoAuth)
                {
                    System.Net.WebProxy proxy = new System.Net.WebProxy();
                    Uri newUri = new Uri(ProxyServer);
                    proxy.Address = newUri;
                    proxy.Credentials = new System.Net.NetworkCredential(ProxyUser, ProxyPasswd);
                    wr.Proxy = proxy;
                }

                m_sVystupniXml = wr.get(Jmeno, Heslo, App, VstupniXml);
                return m_sVystupniXml;
            }
            catch (Exception e)
            {
                throw new GException(23500009, 23520010, e);
            }
        }

        /// <summary>
        /// Turns yyyy-MM-dd text into a GDate: 1980-05-17 gives 17 May 1980, while text with no
        /// hyphen, such as an empty string, gives new GDate(). An impossible date like 1980-13-01
        /// or a non-numeric part throws and is rethrown as GException.
        /// </summary>
        protected GDate VeraDateToGDate(string yyyy_MM_dd)
        {
            GDate result;
            try
            {
                if (yyyy_MM_dd.IndexOf('-') == -1)
                {
                    result = new GDate();
                }
                else
                {
                    string[] pole = yyyy_MM_dd.Split('-');
                    result = new GDate(new DateTime(Int32.Parse(pole[0]), Int32.Parse(pole[1]), Int32.Parse(pole[2])));
                }
            }
            catch (Exception e)
            {
                throw new GException(23500005, 23520006, e, yyyy_MM_dd);
            }
            return result;
        }

        /// <summary>
        /// Must run after VolejWS. It loads the reply into a DataSet, which makes one table per
        /// repeated or nested element, and reads status from the first row of the method table.
        /// Status 0 returns the DataSet; any other value throws with the status and error_msg.
        /// </summary>
        protected DataSet KonverzeNaDataSetKontrolaStatusu()
        {
            string statusKod = "0";
            string statusPopis = "";
            DataSet ds = new DataSet();
            try
            {
                StringReader sr = new StringReader(this.m_sVystupniXml);
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                using (XmlReader reader = XmlReader.Create(sr, settings))
                {
                    ds.ReadXml(reader);
                }
            }
            catch (Exception e)
            {
                throw new GException(23500008, 23520009, e);
            }
            try
            {
                DataTable dt = ds.Tables["method"];
                statusKod = dt.Rows[0]["status"].ToString();
                if (statusKod != "0")
                {
                    statusPopis = dt.Rows[0]["error_msg"].ToString();
                }

            }
            catch (Exception e)
            {
                throw new GException(23500006, 23520008, e);
            }
            // Thrown outside both try blocks, so the status error keeps its own codes instead of
            // being wrapped by a catch above.
            if (statusKod != "0")
            {
                throw new GException(23500007, 23520007, statusKod, statusPopis);
            }
            return ds;
        }

        /// <summary>
        /// Trims spaces, slashes, backslashes and hyphens at both ends only: /12a- gives 12a, while
        /// 12/3 stays as it is. Null is returned unchanged.
        /// </summary>
        protected string UpravCisloDomu(string s)
        {
            try
            {
                if (s != null)
                {
                    s = s.Trim(' ', '/', '\\', '-');
                }
                return s;
            }
            catch (Exception e)
            {
                throw new GException(24400001, 24450001, e);
            }
        }




    }
}
