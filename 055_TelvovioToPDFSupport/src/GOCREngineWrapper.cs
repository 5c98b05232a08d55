/*
 * Gives callers one view over blocks and rectangles that come from either the Abbyy11 or the
 * Abbyy12 interop interfaces. Each wrapper is built around one of the two objects and leaves the
 * other field null. Every member tests the version 11 field first, then the version 12 field, and
 * fails when neither is set. GFRBlock reports block types in the Abbyy12 enum, translating version
 * 11 values case by case, and wraps text blocks in GFRTextBlock; GFRFRRectangle passes coordinates
 * through unchanged.
 */
using System;
using Microsoft.Win32;
using Telvovio.General;
//using Telvovio.General.OLE;
using Telvovio.DocConv.Common;
//using Telvovio.DocConv.Common.LocaleInfos;
using Telvovio.Interop.Abbyy12;
using Telvovio.Interop.Abbyy11;
using Telvovio.Support.Mail;
using System.Drawing.Imaging;
//using Telvovio.Support.Graphics;
using System.Drawing.Printing;
using System.Management;
using GemBox.Document;
using GemBox.Spreadsheet;
using GemBox.Pdf;
using GemBox.Presentation;
//using Telvovio.DocConv.ServiceClient;
using System.Runtime.Serialization.Json;
using System.Security.Policy;

namespace Telvovio.ToPDF.Support
{
    internal class GFRBlock
    {
        #region Private data

        /// <summary>
        /// Only one of these is assigned, by whichever constructor ran. Passing null leaves both
        /// empty, so Type throws and GetAsTextBlock returns null.
        /// </summary>
        private Telvovio.Interop.Abbyy12.IBlock m_Block12;
        private Telvovio.Interop.Abbyy11.IBlock m_Block11;

        #endregion

        #region Constructors

        public GFRBlock(Telvovio.Interop.Abbyy12.IBlock block)
        {
            m_Block12 = block;
        }

        public GFRBlock(Telvovio.Interop.Abbyy11.IBlock block)
        {
            m_Block11 = block;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// The Abbyy12 enum is the shared result type, so callers compare against
        /// Interop.Abbyy12.BlockTypeEnum values whichever version produced the block.
        /// </summary>
        internal Telvovio.Interop.Abbyy12.BlockTypeEnum Type
        {
            get
            {
                // A version 11 value with no case here reaches break and falls to the checks
                // below. Since m_Block12 is null for a version 11 block, such a value ends in the
                // exception.
                if (m_Block11 != null)
                    switch (m_Block11.Type)
                    {
                        case Interop.Abbyy11.BlockTypeEnum.BT_Unknown:
                            return Interop.Abbyy12.BlockTypeEnum.BT_Unknown;
                        case Interop.Abbyy11.BlockTypeEnum.BT_Graphic:
                            return Interop.Abbyy12.BlockTypeEnum.BT_Graphic;
                        case Interop.Abbyy11.BlockTypeEnum.BT_Separator:
                            return Interop.Abbyy12.BlockTypeEnum.BT_Separator;
                        case Interop.Abbyy11.BlockTypeEnum.BT_SeparatorLine:
                            return Interop.Abbyy12.BlockTypeEnum.BT_SeparatorLine;
                        case Interop.Abbyy11.BlockTypeEnum.BT_BarCode:
                            return Interop.Abbyy12.BlockTypeEnum.BT_BarCode;
                        case Interop.Abbyy11.BlockTypeEnum.BT_MathText:
                            return Interop.Abbyy12.BlockTypeEnum.BT_MathText;
                        case Interop.Abbyy11.BlockTypeEnum.BT_MathGraphic:
                            return Interop.Abbyy12.BlockTypeEnum.BT_MathGraphic;
                        case Interop.Abbyy11.BlockTypeEnum.BT_Text:
                            return Interop.Abbyy12.BlockTypeEnum.BT_Text;
                        case Interop.Abbyy11.BlockTypeEnum.BT_Message:
                            return Interop.Abbyy12.BlockTypeEnum.BT_Message;
                        case Interop.Abbyy11.BlockTypeEnum.BT_Table:
                            return Interop.Abbyy12.BlockTypeEnum.BT_Table;
                        default:
                            break;
                    }
                if (m_Block12 != null)
                    return m_Block12.Type;

                // Reached when no block object is held, or for a version 11 type with no
                // translation above.
                throw new GException(29500046, 29550054);
            }
        }
        #endregion

        #region Methods

        internal GFRTextBlock GetAsTextBlock()
        {
            if (m_Block11 != null)
            {
                // The version 11 result is cast to Abbyy11.ITextBlock before wrapping; an object
                // that does not implement it throws InvalidCastException.
                return new GFRTextBlock((Telvovio.Interop.Abbyy11.ITextBlock)m_Block11.GetAsTextBlock());
            }
            if (m_Block12 != null)
            {
                return new GFRTextBlock(m_Block12.GetAsTextBlock());
            }

            // Returns null rather than throwing when the wrapper holds no block, unlike Type, so
            // callers must check for it.
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Follows the same one-of-two pattern as GFRBlock, for a rectangle region; no unit conversion
    /// or normalisation is done on the coordinates.
    /// </summary>
    internal class GFRFRRectangle
    {
        #region Private data

        private Telvovio.Interop.Abbyy12.IFRRectangle m_Rectangle12;
        private Telvovio.Interop.Abbyy11.IFRRectangle m_Rectangle11;
        #endregion

        #region Constructors

        public GFRFRRectangle(Telvovio.Interop.Abbyy12.IFRRectangle region)
        {
            m_Rectangle12 = region;
        }

        public GFRFRRectangle(Telvovio.Interop.Abbyy11.IFRRectangle reg)
        {
            m_Rectangle11 = reg;
        }

        #endregion Constructors

        #region Public properties

        internal int Left
        {
            get
            {
                if (m_Rectangle11 != null)
                    return m_Rectangle11.Left;
                if (m_Rectangle12 != null)
                    return m_Rectangle12.Left;
                // Each coordinate getter throws GArgumentException carrying its own property name
                // when neither rectangle is held, so the message shows which coordinate was read.
                throw new GArgumentException("Left");
            }
        }

        internal int Right
        {
            get
            {
                if (m_Rectangle11 != null)
                    return m_Rectangle11.Right;
                if (m_Rectangle12 != null)
                    return m_Rectangle12.Right;
                throw new GArgumentException("Right");
            }
        }

        internal int Top
        {
            get
            {
                if (m_Rectangle11 != null)
                    return m_Rectangle11.Top;
                if (m_Rectangle12 != null)
                    return m_Rectangle12.Top;
                throw new GArgumentException("Top");
            }
        }

        internal int Bottom
        {
            get
            {
                if (m_Rectangle11 != null)
                    return m_Rectangle11.Bottom;
                if (m_Rectangle12 != null)
                    return m_Rectangle12.Bottom;
                throw new GArgumentException("Bottom");
            }
        }

        #endregion Public properties
    }
}
