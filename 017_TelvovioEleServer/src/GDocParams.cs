/*
 * Holds one document's descriptive parameters as nullable typed values: identifiers, caption,
 * source, path, document and content type, author, a from and to date pair, ixsulo, a position and
 * a main-document flag. Clear marks the text and date values null so an instance can be filled
 * again.
 */
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Support.Dms;

namespace Telvovio.Ele.Server
{
	public class GDocParams
	{
		/// <summary>
		/// Every text and date value is set to null, but Position and IsMainDoc keep their current
		/// values. A caller reusing an instance must reset those two itself.
		/// </summary>
		public void Clear()
		{
			m_oginis_id.IsNull = true;
			m_ovismo_id.IsNull = true;
			m_odoc_caption.IsNull = true;
			m_osource_doc.IsNull = true;
			m_opath.IsNull = true;
			m_odoc_type.IsNull = true;
			m_ocontent_type.IsNull = true;
			m_oauthor_id.IsNull = true;
			m_oauthor.IsNull = true;
			m_odat_from.IsNull = true;
			m_odat_to.IsNull = true;
			m_oIxsUlo.IsNull = true;
		}

		GString m_oginis_id = new GString(12);
		public GString ginis_id
		{
			get { return m_oginis_id; }
			set { m_oginis_id = value; }
		}
		GString m_ovismo_id = new GString(255);
		public GString vismo_id
		{
			get { return m_ovismo_id; }
			set { m_ovismo_id = value; }
		}
		GString m_odoc_caption = new GString(255);
		public GString doc_caption
		{
			get { return m_odoc_caption; }
			set { m_odoc_caption = value; }
		}
		GString m_osource_doc = new GString(255);
		public GString source_doc
		{
			get { return m_osource_doc; }
			set { m_osource_doc = value; }
		}
		GString m_opath = new GString(255);
		public GString path
		{
			get { return m_opath; }
			set { m_opath = value; }
		}
		GString m_odoc_type = new GString(20);
		public GString doc_type
		{
			get { return m_odoc_type; }
			set { m_odoc_type = value; }
		}
		GString m_ocontent_type = new GString(100);
		public GString content_type
		{
			get { return m_ocontent_type; }
			set { m_ocontent_type = value; }
		}
		GString m_oauthor_id = new GString(25);
		public GString author_id
		{
			get { return m_oauthor_id; }
			set { m_oauthor_id = value; }
		}
		GString m_oauthor = new GString(100);
		public GString author
		{
			get { return m_oauthor; }
			set { m_oauthor = value; }
		}
		/// <summary>
		/// dat_from and dat_to are held as two separate values. Nothing in this class checks that
		/// one comes before the other.
		/// </summary>
		GDate m_odat_from = new GDate();
		public GDate dat_from
		{
			get { return m_odat_from; }
			set { m_odat_from = value; }
		}
		GDate m_odat_to = new GDate();
		public GDate dat_to
		{
			get { return m_odat_to; }
			set { m_odat_to = value; }
		}
		GString m_oIxsUlo = new GString(12);
		public GString ixsulo
		{
			get { return m_oIxsUlo; }
			set { m_oIxsUlo = value; }
		}
		GInt32 m_oPosition = new GInt32();
		public GInt32 Position
		{
			get { return m_oPosition; }
			set { m_oPosition = value; }
		}

		/// <summary>
		/// This flag starts as false on construction, and only its setter changes it, since Clear
		/// never touches it.
		/// </summary>
		bool m_oIsMainDoc;
		public bool IsMainDoc
		{
			get { return m_oIsMainDoc; }
			set { m_oIsMainDoc = value; }
		}

	}
}
