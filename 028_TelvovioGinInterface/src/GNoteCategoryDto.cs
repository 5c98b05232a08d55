/*
 * Describes one note category: a caption, a value, a default flag and System.Drawing colors, all
 * using plain .NET types rather than the G-wrapped ones.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Drawing;

namespace Telvovio.Gin.Interface
{
    public class GNoteCategoryDto: IGDto
    {
        public string Caption;
        public string Value;
        public bool IsDefault;
        public Color Background;
        public Color Foreground;
    }
}
