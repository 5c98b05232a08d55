/*
 * Represents certificates as a serializable data set with one table, CertTable. Its columns are
 * eight fixed certificate properties followed by the nineteen name parts listed in m_Names. Rows
 * are filled by position through AddCertTableRow, so the name arguments must follow the order of
 * m_Names.
 */
using System;
using System.Data;

namespace Telvovio.Support.Security
{
	/// <summary>
	/// Certificates of a store as a data set (GCertStore.GetCertDataSet): one CertTable row per certificate with its
	/// validity, serial number, thumbprint and the parts of the subject's and the issuer's names.
	/// </summary>
	[Serializable]
	public class GCerificatesDataSet : DataSet
	{
		private readonly CertTableDataTable m_CertTable = new CertTableDataTable();

		public GCerificatesDataSet()
		{
			DataSetName = "GCerificatesDataSet";
			Tables.Add(m_CertTable);
		}

		protected GCerificatesDataSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this()
		{
			// Runs before GetSerializationData, which loads the serialized data into the set that
			// the this() call has already built.
			Telvovio.General.GDataSet.MergeSerializedSchema(this, info);
			GetSerializationData(info, context);
		}

		public CertTableDataTable CertTable
		{
			get { return m_CertTable; }
		}

		public class CertTableDataTable : DataTable
		{
			/// <summary>
			/// The order of these names is the column order after the eight fixed columns, and
			/// callers of AddCertTableRow must pass name values in this same order.
			/// </summary>
			private static readonly string[] m_Names =
			{
				"SubjectOrganisation", "SubjectOrganisationUnit", "SubjectLocality", "SubjectCountryCode", "SubjectEMail",
				"SubjectDnsName", "SubjectSimpleName", "SubjectUpnName", "SubjectUrlName", "IssuerDN", "IssuerOrganisation",
				"IssuerOrganisationUnit", "IssuerLocality", "IssuerCountryCode", "IssuerEMail", "IssuerDnsName",
				"IssuerSimpleName", "IssuerUpnName", "IssuerUrlName"
			};

			public CertTableDataTable() : base("CertTable")
			{
				Columns.Add("Archived", typeof(bool));
				Columns.Add("FriendlyName", typeof(string));
				Columns.Add("HasPrivateKey", typeof(bool));
				Columns.Add("NotAfter", typeof(DateTime));
				Columns.Add("NotBefore", typeof(DateTime));
				Columns.Add("SerialNumber", typeof(string));
				Columns.Add("Thumbprint", typeof(string));
				Columns.Add("Version", typeof(int));
				foreach (string name in m_Names)
					Columns.Add(name, typeof(string));
			}

			protected CertTableDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
			{
			}

			public DataRow AddCertTableRow(bool archived, string friendlyName, bool hasPrivateKey, DateTime notAfter, DateTime notBefore,
				string serialNumber, string thumbprint, int version, params string[] names)
			{
				// Values are placed by position: eight fixed values, then the names. With all
				// nineteen names that makes 27 values for 27 columns. Fewer names leave the last
				// name columns at their default value. More than nineteen make Rows.Add throw
				// ArgumentException, and a null names array throws before any row is added.
				object[] values = new object[8 + names.Length];
				values[0] = archived;
				values[1] = friendlyName;
				values[2] = hasPrivateKey;
				values[3] = notAfter;
				values[4] = notBefore;
				values[5] = serialNumber;
				values[6] = thumbprint;
				values[7] = version;
				names.CopyTo(values, 8);
				return Rows.Add(values);
			}
		}
	}
}
