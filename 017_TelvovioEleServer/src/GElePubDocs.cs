/*
 * Builds parameter records for published documents and writes them into a dataset. ReadDocData
 * reads a document's file name, extension, description, DMS id and ixs_ulo by its ixb key, then
 * fills a GDocParams. A main document also gets a publication path, ids, title, author and date
 * range, while an attachment gets a numbered caption and nulls for those fields. AddToDataset adds
 * the stream to the dataset and attaches every field as a named text parameter. Other static
 * helpers read a physical server name and write a DMS id back to wflsixb.
 */
using System;
using System.Linq;
using Telvovio.General;
using Telvovio.Support.Database;
using System.IO;
using System.Data;
using Telvovio.Support.Dms;
using Microsoft.Win32;

namespace Telvovio.Ele.Server
{
    public class GElePubDocs
    {
        public static GDocParams ReadDocData(GDatabase Database, GString ixb, GString ixp, GString IxsUlz, GString KtgDms, GString Title, GString Owner, GDate DatFromParam, GDate DatToParam, int position, bool IsMainDoc)
        {
            // The dates start as new GDate objects, so a null parameter leaves that default value,
            // which is then copied into a main document's date range.
            GDate DatFrom = new GDate();
            GDate DatTo = new GDate();

            if(DatFromParam != null)
                DatFrom.DbValue = DatFromParam.DbValue;
            if (DatToParam != null)
                DatTo.DbValue = DatToParam.DbValue;

            // These buffers receive the columns selected by FillDocInfo, in the order of its
            // select list.
            GString docname = new GString(150);
            GString doctype = new GString(25);
            GString doccaption = new GString(255);
            GString iddms = new GString(255);
            GString ixsulo = new GString(255);

            FillDocInfo(Database, ixb, ref docname, ref doctype, ref doccaption, ref iddms, ref ixsulo);

            GString path = null;
            GDocParams docparams = new GDocParams();
 
            docparams.IsMainDoc = IsMainDoc;
            docparams.Position.Value = position;
            docparams.ixsulo.Value = ixsulo.Value;

            if (IsMainDoc)
            {
                // Only the main document gets a publication path, looked up from IxsUlz and
                // KtgDms.
                path = GetPubPath(Database, IxsUlz, KtgDms);

                docparams.ginis_id.Value = GetGs(ixp);
                docparams.vismo_id.Value = GetGs(iddms);
                docparams.doc_caption.Value = GetGs(Title);
                docparams.source_doc.Value = GetGs(docname);
                docparams.path.Value = GetGs(path);
                docparams.doc_type.Value = GetGs(doctype);
                docparams.content_type.Value = GetContentType(Database, doctype); 
                docparams.author_id.Value = GetGs(Owner);
                docparams.author.Value = GetOwnerText(Database, Owner);
                docparams.dat_from.DbValue = DatFrom.DbValue;
                docparams.dat_to.DbValue = DatTo.DbValue;

            }
            else
            {
                docparams.ginis_id.IsNull = true;
                docparams.vismo_id.IsNull = true;
                // An attachment's caption is built from its position and file name, for example
                // position 2 and file "a.pdf" with no description give "2. [ a.pdf ]".
                docparams.doc_caption.Value = CreateAttacheTitle(Database, docname, position, doccaption);
                docparams.source_doc.Value = GetGs(docname);
                docparams.path.IsNull = true;
                docparams.doc_type.DbValue = GetGs(doctype);
                docparams.content_type.Value = GetContentType(Database, doctype);
                docparams.author_id.IsNull = true;
                docparams.author.IsNull = true;
                docparams.dat_from.IsNull = true;
                docparams.dat_to.IsNull = true;
            }

            return docparams;
        }
        /// <summary>
        /// Null strings become "", so every parameter passed to the dataset is a string.
        /// </summary>
        private static string GetGs(GString gs)
        {
            if (gs.IsNull)
                return "";

            return gs.Value;
        }
        private static string GetGd(GDate gd)
        {
            if (gd.IsNull)
                return "";

            // Null dates also become "", and set dates are written in dd.MM.yyyy form.
            return gd.Value.ToString("dd.MM.yyyy");
        }
        public static void AddToDataset(DataSet dataset, MemoryStream stream, GDocParams docparams)
        {
            // The flag is true for attachments, and the returned index ties each following
            // parameter to the document just added.
            int index = GEleDsPubDocsWrapper.AddDocument(dataset, stream, !docparams.IsMainDoc);
            GEleDsPubDocsWrapper.AddParameter(dataset, index, "GINIS_ID", GetGs(docparams.ginis_id));
            GEleDsPubDocsWrapper.AddParameter(dataset, index, "VISMO_ID", GetGs(docparams.vismo_id));
            GEleDsPubDocsWrapper.AddParameter(dataset, index, "DOC_CAPTION", GetGs(docparams.doc_caption));
            GEleDsPubDocsWrapper.AddParameter(dataset, index, "SOURCE_DOC", GetGs(docparams.source_doc));
            GEleDsPubDocsWrapper.AddParameter(dataset, index, "PATH", GetGs(docparams.path));
            GEleDsPubDocsWrapper.AddParameter(dataset, index, "DOC_TYPE", GetGs(docparams.doc_type));
            GEleDsPubDocsWrapper.AddParameter(dataset, index, "CONTENT_TYPE", GetGs(docparams.content_type));
            GEleDsPubDocsWrapper.AddParameter(dataset, index, "AUTHOR_ID", GetGs(docparams.author_id));
            GEleDsPubDocsWrapper.AddParameter(dataset, index, "AUTHOR", GetGs(docparams.author));
            GEleDsPubDocsWrapper.AddParameter(dataset, index, "DAT_FROM", GetGd(docparams.dat_from));
            GEleDsPubDocsWrapper.AddParameter(dataset, index, "DAT_TO", GetGd(docparams.dat_to));
        }
        private static string GetContentType(GDatabase Database, GString doctype)
        {
            //instalace ACROBATU nebo nejake aplikace registruje sve specificke nastaveni do registru pro odpovidajici pripony 
            //napr: pro .DOC HKEY_CLASSES_ROOT\.doc

            string s = "." + doctype.Value;
            // The content type comes from the Windows registry: doctype "pdf" opens
            // HKEY_CLASSES_ROOT\.pdf and reads its "Content Type" value, which yields null when
            // either the key or the value is missing.
            RegistryKey reg = Registry.ClassesRoot.OpenSubKey(s);

            string contenttype = reg == null ? null : (string)reg.GetValue("Content Type");

            return contenttype;
        }
        private static string GetOwnerText(GDatabase Database, GString owner)
        {
            GString ownername = new GString(255);
            IGDbType[] parinput = new IGDbType[] { ownername };
            // The owner key is the query's input and ownername receives nazev_rf; if ownername is
            // left null, the author text is an empty string.
            Database.SQL.SelectImmediate("select nazev_rf from vas.ginsfun where ixs_fun = ?", new IGDbType[] { owner }, parinput); 
            if(((ownername as GString).IsNull == true))
                return "";

            return (ownername as GString).Value;
        }
        private static string CreateAttacheTitle(GDatabase Database, GString docname, int position, GString caption)
        {
            string title = string.Empty; 

            // A caption that is null, SQL null or only whitespace counts as empty, and then the "
            // - caption" suffix is left off.
            if (IsGStringEmpty(caption))
                title = position.ToString() + ". [ " + docname.Value + " ]";
            else
                title = position.ToString() + ". [ " + docname.Value + " ] - " + caption.Value;

            return title; 
        }
        private static GString GetPubPath(GDatabase Database, GString IxsUlz, GString KtgDms)
        {
            // The GString is returned as read, possibly null, and ReadDocData turns a null into ""
            // through GetGs.
            GString path = new GString(12);
            IGDbType[] parinput = new IGDbType[] { path };
            Database.SQL.SelectImmediate("select nazev from vas.wfldulz where ixs_ulz = ? and ktg_dms = ?", new IGDbType[] { IxsUlz, KtgDms }, parinput); 
            return path;
        }
        private static void FillDocInfo(GDatabase Database, GString ixb, ref GString docname, ref GString doctype, ref GString caption, ref GString IdDms, ref GString IxsUlo)
        {
           // The output array's order must match the select list, because soubor, soubor_pri,
           // popis, id_dms and ixs_ulo are bound by position.
           IGDbType[] pars = new IGDbType[]{docname, doctype, caption, IdDms, IxsUlo};
            Database.SQL.SelectImmediate("select soubor ,soubor_pri, popis, id_dms, ixs_ulo from vas.wflsixb where ixb= ?", new IGDbType[] { ixb }, pars);
        }
        public static bool IsGStringEmpty(GString gs)
        {
            // A null reference, an SQL null and a string of only whitespace are all treated as
            // empty.
            if (gs == null) return true; 
            if (gs.IsNull) return true;
            if (gs.Value.Trim().Length == 0) return true;

            return false;

        }
        public static GString GetSrvNameFyz(GDatabase Database, GString IxsUlz)
        {
            GString path = new GString(255);
            IGDbType[] parinput = new IGDbType[] { path };
            // Joins wflsdis to wflsser on server_name for the given IxsUlz, keeping only rows
            // where both have aktivita = 100, and returns server_name_fyz.
            Database.SQL.SelectImmediate("select ser.server_name_fyz from vas.wflsdis dis, vas.wflsser ser where dis.ixs_ulz = ? and dis.aktivita = 100 and ser.aktivita = 100 and dis.server_name = ser.server_name", new IGDbType[] { IxsUlz }, parinput);             
            return path;  
        }
        public static void SetIdDms(GDatabase Database, GString iddms, GString ixb, bool bEndTrans)
        {
            // When bEndTrans is false no commit is made here, so the update stays in the caller's
            // open transaction until the caller commits it.
            Database.SQL.Execute("Update vas.wflsixb set id_dms=? where ixb=?", new IGDbType[] { iddms, ixb });
            if (bEndTrans)
                Database.Commit();
        }
    }
}
