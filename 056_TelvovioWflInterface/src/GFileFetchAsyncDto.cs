/*
 * Pairs file-fetch request records with a result record, and adds redacting and sign variants and
 * a holder for extra parsed formats. The result holds its payload as either bytes or a string, set
 * through SetContent. It builds the serialized Content from whichever is held, and IsBase64
 * follows the same choice unless it is set directly. Request records put option flags with
 * defaults under the file identifiers.
 */
namespace Telvovio.Wfl.Interface
{
    using Gen = Telvovio.General;

    using Gin = Telvovio.Gin.Interface;

    using Newtonsoft.Json;

    using System;
    using System.Collections.Generic;

    using Telvovio.ToPDF.Support;

    public class GWflFileFetchAsyncResultDto : Gen.IGDto
    {
        /// <summary>
        /// This is the ContentOutput cache. Once it is non-null, the getter returns it without
        /// reading the byte or string store.
        /// </summary>
        private Gen.GString _contentOutput = null;

        /// <summary>
        /// Set by each typed SetContent: true for a string and false for bytes. It stays null until
        /// the first such call.
        /// </summary>
        private Gen.GBoolean _isBase64ByContentType;
        
        private Gen.GBoolean isBase64 = null;
        
        private byte[] _byteContent = null;
        
        private string _stringContent = null;

        public Gen.GString FileName { get; set; }
        public Gen.GString Extension { get; set; }
        public Gen.GString MimeType { get; set; }

        /// <summary>
        /// Newtonsoft writes this property as Content. Private fields are not serialized by
        /// default, so the payload travels here.
        /// </summary>
        [JsonProperty("Content")]
        public Gen.GString ContentOutput 
        {
            get
            {
                // Preference order is the cached or assigned value, then the string as it is, then
                // the bytes as Base64, else null. For bytes 1, 2, 3 this gives "AQID".
                var retVal = _contentOutput ?? (this._stringContent != null ? new Gen.GString(this._stringContent) : this._byteContent != null ? new Gen.GString(Convert.ToBase64String(this._byteContent)) : null);
                // Caching means a later SetContent leaves the result unchanged. Assigning null to
                // ContentOutput makes the getter rebuild it.
                _contentOutput = retVal;
                return retVal;
            }

            set
            {
                this._contentOutput = value;
            }
        }
        
        public Gen.GBoolean IsBase64
        {
            set
            {
                isBase64 = value;
            }

            get
            {
                // An explicit assignment wins. Otherwise the value comes from the content kind,
                // and it is null before any SetContent.
                return isBase64 ?? _isBase64ByContentType;
            }
        }
        
        public Gen.GString Ixb { get; set; }
        public Gen.GInt32 Verze { get; set; }

        public Gen.GString IxsUlo { get; set; }

        public GWflFilePreviewOtherDataFormatsDto OtherDataFormats { get; set; } =
            new GWflFilePreviewOtherDataFormatsDto();

        public void SetContent(object obj)
        {
            // Dispatches on the runtime type. Any other type, including null, is ignored and
            // leaves the current content in place.
            if (obj is string text) {
                SetContent(text);
                return;
            }

            if (obj is byte[] bytes) {
                SetContent(bytes);
            }
        }

        public void SetContent(byte[] obj)
        {
            // Clearing the other store keeps the two exclusive, so exactly one of them is non-null
            // after each typed call.
            this._stringContent = null;
            this._byteContent = obj;
            this._isBase64ByContentType = false;
        }
        
        public void SetContent(string obj)
        {
            this._byteContent = null;
            this._stringContent = obj;
            this._isBase64ByContentType = true;
        }

        public byte[] GetByteContent()
        {
            return this._byteContent;
        }

        public string GetStringContent()
        {
            return this._stringContent;
        }

        /// <summary>
        /// Checks only the raw stores, so a value supplied only through ContentOutput does not
        /// count.
        /// </summary>
        public bool HasContent()
        {
            return this._byteContent != null || this._stringContent != null;
        }
    }

    public class GWflFilePreviewOtherDataFormatsDto : Gen.IGDto
    {
        [Telvovio.General.GTypeScript(Type = "any")]
        public GIsdocInvoiceDto invoice;
        
        public UPSRViewerDataForSkFormDto skform;
        
        public Telvovio.Gin.Interface.GAiRecognizerRecognizeResponseDto aiRecognizer;
    }

    [Serializable]
    public class GWflRedactingFileFetchAsyncResultDto : GWflFileFetchAsyncResultDto
    {
        [Telvovio.General.GTypeScript(Type = "any[]")]
        public List<GPdfPageDto> TextLayer { get; set; }
        
        [Telvovio.General.GTypeScript(Type = "any[]")]
        public List<GPdfRedactingTemplateDto> Templates { get; set; }
        
        public Gen.GString Guid { get; set; }
    }

    public class GWflRedactFileDto : GWflFileFetchAsyncDataDto
    {
        [Telvovio.General.GTypeScript(Type = "any[]")]
        public List<GPdfRedactingTemplateDto> templates { get; set; }
        
        [Telvovio.General.GTypeScript(Type = "any[]")]
        public GPdfRedactingFieldDto[] fieldsToRedact { get; set; }
    }

    public class GWflRedactAsyncDataDto : GWflFileFetchAsyncDataDto
    {
        /// <summary>
        /// JsonIgnore keeps this flag out of Newtonsoft output, while lzeProvestAnonymizaci is
        /// serialized.
        /// </summary>
        [JsonIgnore]
        public Gen.GBoolean lzePrilohuKonvertovatDoPdf { get; set; } = false;
        
        public Gen.GBoolean lzeProvestAnonymizaci { get; set; } = false;
    }

    [Serializable]
    public class GWflFileFetchAsyncBaseDataDto : Gen.IGDto
    {
        /// <summary>
        /// alwaysUTF8 has no initializer, so it stays null, while the flags below start true or
        /// false.
        /// </summary>
        public Gen.GBoolean alwaysUTF8 { get; set; }
            
        public Gen.GBoolean forceNew { get; set; } = false;
        
        public Gen.GBoolean conversion { get; set; } = true;
        
        public Gen.GBoolean cacheConversion { get; set; } = true;
        
        public Gen.GBoolean convertToBase64 { get; set; } = true;

        public Gen.GBoolean alwaysConvertToPdf { get; set; } = false;
    }

    [Serializable]
    public class GWflFileFetchAsyncDataDto : GWflFileFetchAsyncBaseDataDto
    {
        [Gen.GTypeScript(Type = "Telvovio.Wfl.Interface.GWflFilePreviewSource")]
        public GWflFilePreviewSource? source { get; set; }

        public Gen.GInt32 verze { get; set; }

        public Gen.GInt32 porCislo { get; set; }

        public Gen.GString ixp { get; set; }

        public Gen.GString ixb { get; set; }

        public Gen.GString sxs { get; set; }

        public Gen.GString guid { get; set; }

        public Gen.GString ixsUlo { get; set; }

        public Gen.GString reason { get; set; }
    }
}
