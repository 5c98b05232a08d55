/*
 * Describes the state of one action: whether it is enabled and visible, its title, its tooltip and
 * a filter number.
 */
using System;
using System.ComponentModel;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    [Serializable]
    public class GPredkontaceAkceDto : IGDto
    {
        /// <summary>
        /// DefaultValue attributes are only metadata for serializers and designers and assign
        /// nothing themselves. The constructors set the actual starting values.
        /// </summary>
        [DefaultValue(false)]
        public bool Enabled { get; set; }

        [DefaultValue("")]
        public GString ToolTip { get; set; }

        [DefaultValue("")]
        public GString Title { get; set; }

        [DefaultValue(true)]
        public bool Visible { get; set; }

        [DefaultValue(1)]
        public int Filtr { get; set; }

        /// <summary>
        /// Filtr is not assigned here or in the parameterless constructor, so it starts at 0.
        /// </summary>
        public GPredkontaceAkceDto(bool enabled, bool visible, GString title, GString toolTip)
        {
            Enabled = enabled;
            Title = title;
            ToolTip = toolTip;
            Visible = visible;
        }

        /// <summary>
        /// Mirrors the declared defaults for the four display properties, giving disabled, visible
        /// and empty texts.
        /// </summary>
        public GPredkontaceAkceDto()
        {
            Enabled = false;
            ToolTip = "";
            Title = "";
            Visible = true;
        }
    }
}
