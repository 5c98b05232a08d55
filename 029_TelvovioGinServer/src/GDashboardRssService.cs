using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel.Syndication;
using System.Xml;
using System.Xml.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Newtonsoft.Json;

namespace Telvovio.Gin.Server
{
    public class GDashboardRssService : GAppLogicService<GDashboardRssDto, GDashboardRssFilter>, IGDashboardRss, ELDENIAServerGenerator482
    {
        static IGLogger m_oLogger = GLogManager.CurrentClassLogger();
        //List se zakazuje, prebira se od GAppLogic
        private class GXmlReader : XmlTextReader
        {
            private bool _readingDate = false;

            public GXmlReader(Stream s) : base(s) { XmlResolver = null; }
            public GXmlReader(string inputUri) : base(inputUri) { XmlResolver = null; }

            public override void ReadStartElement()
            {
                if (string.Equals(this.NamespaceURI, string.Empty, StringComparison.InvariantCultureIgnoreCase))
                {
                    if (string.Equals(this.LocalName, "lastBuildDate", StringComparison.InvariantCultureIgnoreCase)
                        || string.Equals(this.LocalName, "pubDate", StringComparison.InvariantCultureIgnoreCase))
                    {
                        _readingDate = true;
                    }
                }
                base.ReadStartElement();
            }

            public override void ReadEndElement()
            {
                if (_readingDate)
                {
                    _readingDate = false;
                }
                base.ReadEndElement();
            }

            private const string CzechDateFormat = "dd.MM.yyyy";

            public override string ReadString()
            {
                if (_readingDate)
                {
                    string value = base.ReadString();

                    DateTime date;
                    if (!DateTime.TryParse(value, out date))
                    {
                        date = DateTime.ParseExact(value, CzechDateFormat, System.Globalization.CultureInfo.InvariantCulture);
                    }

                    return date.ToUniversalTime().ToString("R", System.Globalization.CultureInfo.InvariantCulture);
                }

                return base.ReadString();
            }
        }

        //Read Interface pro datovou sadu pro Rss widgetu
        GServiceReadResponse<GDashboardRssDto> Trans_Read(GServiceReadRequest<GDashboardRssDto> rq)
        {
            return new GDashboardRssDto()
            {
                json = GetRssStringByXDoc(rq.Data.url)
            };

        }


        GServiceListResponse<GDashboardRssDto> Trans_List(GServiceListRequest<GDashboardRssFilter> rq)
        {
            GServiceListResponse<GDashboardRssDto> rsp = new GServiceListResponse<GDashboardRssDto>();

            GString url = rq.Filters.FirstOrDefault(f => f.FilterId == GDashboardRssFilter.url)?.Value as GString;
            GString sCat = rq.Filters.FirstOrDefault(f => f.FilterId == GDashboardRssFilter.cat)?.Value as GString;

            string[] catList = sCat?.Value?.ToLower().Split(new[] { ",", }, System.StringSplitOptions.RemoveEmptyEntries) ?? new string[] { };

            if (!string.IsNullOrEmpty(url))
            {
                using (GXmlReader oXmlReader = new GXmlReader(CheckFeedUrl(url)))
                {
                    System.ServiceModel.Syndication.SyndicationFeed feed = System.ServiceModel.Syndication.SyndicationFeed.Load(oXmlReader);
                    List<GDashboardRssDto> lst = new List<GDashboardRssDto>();
                    rsp.Data = lst;

                    foreach (SyndicationItem it in feed.Items)
                    {
                        var cats = it.Categories.Select(c => c.Name).ToArray();
                        if (catList.Length > 0)
                        {
                            if (!cats.Any(c => catList.Contains(c.ToLower()))) continue;
                        }

                        GDashboardRssDto dto = new GDashboardRssDto
                        {
                            title = GSanitizer.Sanitize(it.Title.Text),
                            description = it.Summary != null ? GSanitizer.Sanitize(it.Summary.Text) : null,
                            category = GSanitizer.Sanitize(string.Join(", ", cats)),
                            pubDate = (GDateTime)it.PublishDate
                        };

                        foreach (var link in it.Links)
                        {
                            switch (link.RelationshipType)
                            {
                                case "alternate":
                                    dto.link = GSanitizer.Sanitize(link.Uri.ToString());
                                    break;
                                case "enclosure":
                                    var mime = link.MediaType.ToLower();
                                    if (mime.StartsWith("image/"))
                                    {
                                        dto.img = new RssImage()
                                        {
                                            type = link.MediaType,
                                            url = link.Uri.ToString()
                                        };
                                    }
                                    else
                                    {
                                        m_oLogger.Debug("Nepodporovany mimetype enclosure: {0}", mime);
                                    }
                                    break;
                                default:
                                    m_oLogger.Debug("Nepodporovany RelationshipType: {0}", link.RelationshipType);
                                    break;
                            }
                        }
                        lst.Add(dto);
                    }
                }
            }
            return rsp;
        }

        private static string CheckFeedUrl(string url)
        {
            Uri uri;
            if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                throw new ArgumentException("Nepodporovana adresa RSS kanalu");
            return uri.AbsoluteUri;
        }

        private string GetRssStringByXDoc(string url)
        {

            if (url != null)
            {
                var doc = XDocument.Load(CheckFeedUrl(url));
                var root = doc.Root;
                var res = JsonConvert.SerializeXNode(root, Newtonsoft.Json.Formatting.Indented, true).Replace("@xmlns:el", "");
                return res;
            }
            return null;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceReadResponse<GDashboardRssDto> IGDashboardRss.Read(GServiceReadRequest<GDashboardRssDto> rq)
        {
            return Read(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceReadResponse<GDashboardRssDto> Read(GServiceReadRequest<GDashboardRssDto> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_Read(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        GServiceListResponse<GDashboardRssDto> IGDashboardRss.List(GServiceListRequest<GDashboardRssFilter> rq)
        {
            return List(rq, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public GServiceListResponse<GDashboardRssDto> List(GServiceListRequest<GDashboardRssFilter> rq, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_List(rq);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}
