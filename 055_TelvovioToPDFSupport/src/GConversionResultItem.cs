using System;
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// Object to serialize to json and transfer an updated PdfInfo (with conversion error messages and validation results)
    /// </summary>
    [Serializable]
    public class GConversionResultItem : IGDto
    {
        /// <summary>
        /// Starts false, so a result that is never set reads as a failed conversion.
        /// </summary>
        private bool m_Result = false;//Conversion result
        private GDateTime m_KonvDate;
        /// <summary>
        /// Null until a converted file is assigned; the constructor does not create one.
        /// </summary>
        private GConvertedFile m_oResultFile;        
        /// <summary>
        /// Bytes of the converted file.
        /// </summary>
        public GConvertedFile ResultFile
        {
            get { return m_oResultFile; }
            set { m_oResultFile = value; }            
        }
        /// <summary>
        /// Pdf result validattion results
        /// </summary>
        public List<PdfValidationResult> ValidationResults
        {
            get { return m_ValidationResults; }
            // Setter is protected so outside callers add to the list instead of replacing it; the
            // list starts empty, never null, unless a derived class assigns null.
            protected set
            {
                m_ValidationResults = value;
            }
        }
        /// <summary>
        /// Set with key: input file type, value: name of plugin with which was a file converted
        /// </summary>
        public Dictionary<short, string> ConversionPlugins
        {
            get { return m_oConversionPlugins; }
            // Protected setter for the same reason; the dictionary starts empty and holds one
            // plugin name per input file type key.
            protected set { m_oConversionPlugins = value; }
        }
        /// <summary>
        /// True if file was converted successfully
        /// </summary>
        public bool Result
        {
            get { return m_Result; }
            set { m_Result = value; }
        }

        /// <summary>
        /// Starts as an empty string, not null, so callers can test the length without a null
        /// check.
        /// </summary>
        private string m_ErrMsg = string.Empty;
        /// <summary>
        /// Error message if result == false
        /// </summary>
        public string ErrMsg
        {
            get { return m_ErrMsg; }
            set { m_ErrMsg = value; }
        }
        /// <summary>
        /// Conversion date in UTC
        /// </summary>        
        public GDateTime KonvDate
        {
            get { return m_KonvDate; }
            set { m_KonvDate = value; }
        }

        /// <summary>
        /// Initialised here so the getters above never return null on a fresh instance.
        /// </summary>
        private Dictionary<short, string> m_oConversionPlugins = new Dictionary<short, string>();
        private List<PdfValidationResult> m_ValidationResults = new List<PdfValidationResult>();
    }
}
