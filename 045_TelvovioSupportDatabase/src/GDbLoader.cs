using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

using Telvovio.General;

namespace Telvovio.Support.Database
{
	/// <summary>
	/// Unload and load of UNL files (the Informix unload format): one record a line, every field
	/// followed by the delimiter, a backslash before a delimiter, backslash or line end inside a
	/// field, an empty field for NULL. Binary values go to files beside the UNL file
	/// (name.unl.ROW_COL.blob, the field holding the file name) when blobFiles is set, otherwise
	/// into the field as hex.
	/// </summary>
	internal static class GDbLoader
	{
		private const string BlobFileSuffix = ".blob";

		/// <summary>Writes the rows of the open reader to the file; returns the number of rows.</summary>
		public static int Unload(GSqlBase a_sql, GDBCommon.DatabaseType a_db_type, IDataReader a_reader, string a_file_path, char a_delimiter, bool a_blob_files)
		{
			int rows = 0;
			using (StreamWriter writer = new StreamWriter(a_file_path, false, new UTF8Encoding(false)))
			{
				while (a_reader.Read())
				{
					rows++;
					StringBuilder line = new StringBuilder();
					for (int i = 0; i < a_reader.FieldCount; i++)
					{
						object value = a_reader.GetValue(i);
						if (!(value is DBNull))
						{
							if (value is byte[] && a_blob_files)
							{
								string blobFile = a_file_path + "." + rows.ToString(CultureInfo.InvariantCulture) + "_" + (i + 1).ToString(CultureInfo.InvariantCulture) + BlobFileSuffix;
								File.WriteAllBytes(blobFile, (byte[])value);
								line.Append(Escape(Path.GetFileName(blobFile), a_delimiter));
							}
							else
							{
								string text = value is string ? (string)value : GDbType.FromObject(value).ToUnlString();
								line.Append(Escape(text, a_delimiter));
							}
						}
						line.Append(a_delimiter);
					}
					writer.Write(line.ToString());
					writer.Write('\n');
				}
			}
			return rows;
		}

		/// <summary>
		/// Runs the insert (with one "?" for each field) for every record of the file; returns the
		/// number of records. Fields are bound as text (NULL for an empty field), a field that names
		/// a blob file beside the UNL file as its bytes.
		/// </summary>
		public static int Load(GSqlBase a_sql, GDBCommon.DatabaseType a_db_type, string a_file_path, string a_sql_insert, char a_delimiter, bool a_blob_files)
		{
			int records = 0;
			string directory = Path.GetDirectoryName(Path.GetFullPath(a_file_path));
			foreach (List<string> fields in ReadRecords(File.ReadAllText(a_file_path, Encoding.UTF8), a_delimiter))
			{
				IGDbType[] values = new IGDbType[fields.Count];
				for (int i = 0; i < fields.Count; i++)
				{
					string field = fields[i];
					string blobFile = a_blob_files && field.EndsWith(BlobFileSuffix, StringComparison.OrdinalIgnoreCase) ? Path.Combine(directory, field) : null;
					if (blobFile != null && File.Exists(blobFile))
					{
						values[i] = new GBlob(File.ReadAllBytes(blobFile));
					}
					else if (field.Length == 0)
					{
						values[i] = new GString();
					}
					else
					{
						values[i] = new GString(field);
					}
				}
				a_sql.Execute(a_sql_insert, values);
				records++;
			}
			return records;
		}

		private static string Escape(string a_text, char a_delimiter)
		{
			StringBuilder result = new StringBuilder(a_text.Length);
			foreach (char c in a_text)
			{
				if (c == a_delimiter || c == '\n' || c == '\\')
				{
					result.Append('\\');
				}
				result.Append(c);
			}
			return result.ToString();
		}

		/// <summary>The records of a UNL text: fields end at an unescaped delimiter, records at the line end after it.</summary>
		private static IEnumerable<List<string>> ReadRecords(string a_text, char a_delimiter)
		{
			List<string> fields = new List<string>();
			StringBuilder field = new StringBuilder();
			for (int i = 0; i < a_text.Length; i++)
			{
				char c = a_text[i];
				if (c == '\\' && i + 1 < a_text.Length)
				{
					field.Append(a_text[++i]);
				}
				else if (c == a_delimiter)
				{
					fields.Add(field.ToString());
					field.Length = 0;
				}
				else if (c == '\n' || c == '\r')
				{
					if (fields.Count > 0)
					{
						yield return fields;
						fields = new List<string>();
					}
					field.Length = 0;
				}
				else
				{
					field.Append(c);
				}
			}
			if (fields.Count > 0)
			{
				yield return fields;
			}
		}
	}
}
