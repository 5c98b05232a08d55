using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using Telvovio.General.ApplicationClient;

namespace Telvovio.General
{
    /// <summary>
    /// A column as an item of the user's grid settings (GGridFormatSettings in the client): its ID and
    /// visibility are stored by the settings, its width by <see cref="CustomUserSettingsSave"/>.
    /// </summary>
    public partial class GColumn : IGCustomizableVisualItem
    {
        private GColumnSet m_oSet;

        /// <summary>
        /// The set the column belongs to (columns of one set stand together), null for a lone column.
        /// </summary>
        public GColumnSet Set
        {
            get { return m_oSet; }
            internal set { m_oSet = value; }
        }

        /// <summary>
        /// Writes the column's own settings (its width, when the user has set one) to its item node.
        /// </summary>
        public static void CustomUserSettingsSave(GColumn item, XmlNode data)
        {
            if (item.Width > 0)
            {
                XmlAttribute attr = data.OwnerDocument.CreateAttribute("width");
                attr.Value = item.Width.ToString(CultureInfo.InvariantCulture);
                data.Attributes.Append(attr);
            }
        }

        /// <summary>
        /// Takes the column's own settings back from its item node; a missing or bad width keeps the
        /// current one.
        /// </summary>
        public static void CustomUserSettingsLoad(GColumn item, XmlNode data)
        {
            XmlAttribute attr = data.Attributes["width"];
            int width;
            if (attr != null && int.TryParse(attr.Value, NumberStyles.Integer, CultureInfo.InvariantCulture, out width) && width > 0)
                item.Width = width;
        }
    }

    /// <summary>
    /// Columns that the grid shows and moves as one block; <see cref="AllowReorder"/> says whether
    /// the user may change their order inside the block.
    /// </summary>
    public class GColumnSet : GColumn
    {
        /// <summary>
        /// The member columns, in their order.
        /// </summary>
        public List<GColumn> list = new List<GColumn>();

        public GColumnSet(string id, string title, bool allowReorder)
            : base(ColumnTypeEnum.None, id, title)
        {
            AllowReorder = allowReorder;
        }

        /// <summary>
        /// The user may reorder the columns inside the set.
        /// </summary>
        public bool AllowReorder { get; set; }

        /// <summary>
        /// Adds a member column.
        /// </summary>
        public GColumn Add(GColumn column)
        {
            column.Set = this;
            list.Add(column);
            return column;
        }
    }
}
