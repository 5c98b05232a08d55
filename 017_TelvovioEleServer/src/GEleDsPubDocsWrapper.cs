using System;
using System.IO;
using System.Runtime;
using System.Data;


namespace Telvovio.Ele.Server
{
	/// <summary>
	/// Packs documents as Base64 text plus name/value parameters into a DataSet. Parameters link to
	/// documents through the shared ID column.
	/// </summary>
	public class GEleDsPubDocsWrapper
	{
		/// <summary>
		/// Konstanty pro sestaveni datasetu
		/// </summary>
		public const string C_DSNAME = "PublicateDocuments";
		public const string C_TBNAME_DOCUMENTS = "Documents";
		public const string C_TBNAME_PARAMETERS = "Parameters";
		public const string C_COLNAME_ID = "ID";
		public const string C_COLNAME_CONTENT = "Content";
		public const string C_COLNAME_ISATTACH = "IsAttache";
		public const string C_COLNAME_NAME = "Name";
		public const string C_COLNAME_VALUE = "Value";
		#region metody DS

		/// <summary>
		/// Vytvori a inicializuje dataset.
		/// </summary>
		/// <returns>Pripraven dataset.</returns>
		public static DataSet CreateDataset()
		{
			DataSet dsDocs = new DataSet(C_DSNAME);
			DataTable dtDocs = dsDocs.Tables.Add(C_TBNAME_DOCUMENTS);
			DataTable dtParams = dsDocs.Tables.Add(C_TBNAME_PARAMETERS);
			// ID is Int16, so ids above 32767 do not fit the column.
			dtDocs.Columns.Add(C_COLNAME_ID, typeof(System.Int16));
			dtDocs.Columns.Add(C_COLNAME_CONTENT, typeof(string));
			dtDocs.Columns.Add(C_COLNAME_ISATTACH, typeof(bool));
			dtParams.Columns.Add(C_COLNAME_ID, typeof(System.Int16));
			dtParams.Columns.Add(C_COLNAME_NAME, typeof(string));
			dtParams.Columns.Add(C_COLNAME_VALUE, typeof(string));
			return dsDocs;
		}

		/// <summary>
		/// Zjisti pocet dokumentu v datasetu.
		/// </summary>
		/// <param name="dataset">Dataset.</param>
		/// <returns>Pocet dokumentu.</returns>
		public static int GetDocumentCount(DataSet dataset)
		{
			return dataset.Tables[C_TBNAME_DOCUMENTS].Rows.Count;
		}


		/// <summary>
		/// Zjisti, zda je dokument priloha emailu.
		/// </summary>
		/// <param name="dataset">Dataset.</param>
		/// <param name="documentid">Identifikator dokumentu.</param>
		/// <returns>True nebo false.</returns>
		public static bool IsAttechement(DataSet dataset, int documentid)
		{
			bool isattache = false;
			DataTable dt = dataset.Tables[C_TBNAME_DOCUMENTS];
			if (dt != null)
			{
				// A document is found only when exactly one row has this ID; duplicate IDs are
				// treated as not found.
				DataRow[] rows = dt.Select("ID=" + documentid.ToString());
				if (rows.Length == 1)
				{
					// A null flag counts as an attachment, while a missing document returns false.
					if (rows[0].IsNull(C_COLNAME_ISATTACH))
						isattache = true;
					else
						isattache = (bool)rows[0][C_COLNAME_ISATTACH];
				}
			}
			return isattache;
		}


		/// <summary>
		/// Prida dokument do datasetu.
		/// </summary>
		/// <param name="dataset">Dataset.</param>
		/// <param name="data">Stream s obsahem dokumentu.</param>
		/// <param name="isattache">Priznak, zda se jedna o prilohu emailu.</param>
		/// <returns>Identifikator pridaneho dokumentu.</returns>
		public static int AddDocument(DataSet dataset, Stream data, bool isattache)
		{
			string content = string.Empty;
			int id = -1;
			// At most one main document is kept. Adding a new one deletes the old one and its
			// parameters and reuses its ID, or 0 when there was none. An attachment takes the
			// current row count as its ID, e.g. 2 rows give ID 2; while no main document is there
			// yet, one more, so that ID 0 stays free for it.
			if (isattache == false)
				id = DeleteMainDocument(dataset);
			else
				id = dataset.Tables[C_TBNAME_DOCUMENTS].Rows.Count + (dataset.Tables[C_TBNAME_DOCUMENTS].Select("IsAttache='false'").Length == 0 ? 1 : 0);
			byte[] binary = null;
			// Buffers the rest of the stream from its current position, so the length
			// must fit in an int.
			binary = new byte[data.Length - data.Position];
			int offset = 0;
			int read;
			while (offset < binary.Length && (read = data.Read(binary, offset, binary.Length - offset)) > 0)
				offset += read;
			content = Convert.ToBase64String(binary, 0, offset);
			dataset.Tables[C_TBNAME_DOCUMENTS].Rows.Add(id, content, isattache);
			return id;
		}


		/// <summary>
		/// Prida dokument do datasetu.
		/// </summary>
		/// <param name="dataset">Dataset.</param>
		/// <param name="filename">Cesta a nazev souboru.</param>
		/// <param name="isattache">Priznak, zda se jedna o prilohu emailu.</param>
		/// <returns>Identifikator pridaneho dokumentu.</returns>
		public static int AddDocument(DataSet dataset, string filename, bool isattache)
		{
			int document_id = -1;
			// FileMode.Open requires that the file already exists.
			using (FileStream file = new FileStream(filename, FileMode.Open))
			{
				document_id = AddDocument(dataset, file, isattache);
			}
			return document_id;
		}


		/// <summary>
		/// Extrahuje dokument z datasetu.
		/// </summary>
		/// <param name="dataset">Dataset.</param>
		/// <param name="documentid">Identifikator dokumentu</param>
		/// <returns>Stream dokumentu.</returns>
		public static MemoryStream GetDocument(DataSet dataset, int documentid)
		{
			string nosource = string.Empty;
			byte[] binary = null;
			// Empty stream when the ID is absent, duplicated or has no content. The position is
			// left at the end after writing.
			MemoryStream file = new MemoryStream();
			DataTable dt = dataset.Tables[C_TBNAME_DOCUMENTS];
			if (dt != null)
			{
				DataRow[] rows = dt.Select("ID=" + documentid.ToString());
				if (rows.Length == 1 && !rows[0].IsNull(C_COLNAME_CONTENT))
				{
					nosource = (string)rows[0][C_COLNAME_CONTENT];
					if (nosource.Length > 0)
					{
						binary = Convert.FromBase64String(nosource);
						file.Write(binary, 0, binary.Length);
					}
				}
			}
			return file;
		}


		/// <summary>
		/// Uklada dokument do disku
		/// </summary>
		/// <param name="dataset">Dataset.</param>
		/// <param name="documentid">Identifikator dokumentu.</param>
		/// <param name="destfile">Cesta a jmeno souboru.</param>
		public static void SaveDocument(DataSet dataset, int documentid, string destfile)
		{
			using (MemoryStream file = GetDocument(dataset, documentid))
			{
				// An empty or missing document writes nothing and leaves any existing destination
				// file untouched.
				if (file.Length > 0)
				{
					// The file is deleted first because CreateNew throws if the destination
					// already exists.
					if (File.Exists(destfile))
						File.Delete(destfile);
					using (FileStream dest = new FileStream(destfile, FileMode.CreateNew))
					{
						CopyStream(file, dest);
					}
				}
			}
		}


		/// <summary>
		/// Prida parametr k dokumentu.
		/// </summary>
		/// <param name="dataset">Dataset.</param>
		/// <param name="documentid">Identifikator dokumentu.</param>
		/// <param name="name">Nazev parametru.</param>
		/// <param name="value">Hodnota parametru.</param>
		public static void AddParameter(DataSet dataset, int documentid, string name, string value)
		{
			dataset.Tables[C_TBNAME_PARAMETERS].Rows.Add(documentid, name, value);
		}


		/// <summary>
		/// Extrahuje parametr jeho nazvem.
		/// </summary>
		/// <param name="dataset">Dataset.</param>
		/// <param name="documentid">Identifikator dokumentu.</param>
		/// <param name="name">Nazev parametru</param>
		/// <returns>Hodnota parametru.</returns>
		public static string GetParameter(DataSet dataset, int documentid, string name)
		{
			string paramtr = string.Empty;
			DataTable dt = dataset.Tables[C_TBNAME_PARAMETERS];
			if (dt != null)
			{
				// Single quotes are doubled so a name containing a quote cannot break the Select
				// filter expression.
				string escapedName = (name == null) ? null : name.Replace("'", "''");
				DataRow[] rows = dt.Select("ID=" + documentid.ToString() + " and Name='" + escapedName + "'");
				// Returns the empty string for a missing, duplicated or null-valued parameter.
				if (rows.Length == 1 && !rows[0].IsNull(C_COLNAME_VALUE))
				{
					paramtr = (string)rows[0][C_COLNAME_VALUE];
				}
			}
			return paramtr;
		}


		/// <summary>
		/// Smaze hlavni dokument z datasetu.
		/// </summary>
		/// <param name="dataset">Dataset.</param>
		private static int DeleteMainDocument(DataSet dataset)
		{
			int id = 0;
			DataTable dt = dataset.Tables[C_TBNAME_DOCUMENTS];
			if (dt != null)
			{
				// Finds the main document; if several non-attachment rows exist, none is deleted
				// and 0 is returned.
				DataRow[] rows = dt.Select("IsAttache='false'");
				if (rows.Length == 1)
				{
					// Parameters go first while the ID is still readable. Delete only marks rows,
					// so they stay until AcceptChanges.
					id = (short)rows[0][C_COLNAME_ID];
					DeleteParams(dataset, id);
					rows[0].Delete();
				}
			}
			return id;
		}


		/// <summary>
		/// Smaze pridane parametry indentifikovane klicem.
		/// </summary>
		/// <param name="dataset">Dataset.</param>
		/// <param name="id">Identifikac dokumentu (i parametru).</param>
		private static void DeleteParams(DataSet dataset, int id)
		{
			DataTable dt = dataset.Tables[C_TBNAME_PARAMETERS];
			if (dt != null)
			{
				DataRow[] rows = dt.Select("ID=" + id.ToString());
				if (rows.Length != 0)
				{
					foreach (DataRow row in rows)
					{
						row.Delete();
					}
				}
			}
		}


		/// <summary>
		/// Kopiruje stream
		/// </summary>
		/// <param name="source">Zdroj souboru.</param>
		/// <param name="target">Cil souboru.</param>
		private static void CopyStream(Stream source, Stream target)
		{
			byte[] bytes = new byte[4096];
			int count;
			// Rewinds first because GetDocument leaves its stream positioned at the end.
			source.Seek(0, SeekOrigin.Begin);
			while ((count = source.Read(bytes, 0, 4096)) > 0)
			{
				target.Write(bytes, 0, count);
			}
		}
		#endregion

	}
}
