namespace RSeC.NET {

    /// <summary>
    /// Represents the options for visible signature - used on seal operation of RSeC.NET library.
    /// </summary>
    public class VisibleSignatureOptions {
        /// <summary>
        /// Initializes a new instance of the <see cref="VisibleSignatureOptions"/> class.
        /// </summary>
        /// <param name="type">The type of visible signature.</param>
        /// <param name="page">The page on which signature is added.</param>
        /// <param name="backgroundImage">The background image.</param>
        /// <param name="description">The description of signature.</param>
        /// <param name="x">The x coordinate - x = 0 is left border</param>
        /// <param name="y">The y coordinate - y = 0 is top border</param>
        /// <param name="width">The width.</param>
        /// <param name="height">The height.</param>
        /// <param name="signatureImage">The signature image.</param>
        public VisibleSignatureOptions(
            VisibleSignatureType type,
            int page,
            InputData backgroundImage,
            string description,
            float x,
            float y,
            float width,
            float height,
            InputData signatureImage) {
            // No range checks are made; page, coordinates and sizes go to the native engine as
            // given.
            Type = type;
            Page = page;
            BackgroundImage = backgroundImage;
            Description = description;
            // X and Y are measured from the left and top border respectively.
            X = x;
            Y = y;
            Width = width;
            Height = height;
            SignatureImage = signatureImage;
        }

        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public VisibleSignatureType Type { get; private set; }

        /// <summary>
        /// Gets the the page on which signature is added.
        /// </summary>
        /// <value>
        /// The the page on which signature is added.
        /// </value>
        public int Page { get; private set; }

        /// <summary>
        /// Gets the background image.
        /// </summary>
        /// <value>
        /// The background image.
        /// </value>
        public InputData BackgroundImage { get; private set; }

        /// <summary>
        /// Gets the description of signature.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description { get; private set; }

        /// <summary>
        /// Gets the x coordinate - x = 0 is left border
        /// </summary>
        /// <value>
        /// The x.
        /// </value>
        public float X { get; private set; }

        /// <summary>
        /// Gets the y coordinate - y = 0 is top border
        /// </summary>
        /// <value>
        /// The y.
        /// </value>
        public float Y { get; private set; }

        /// <summary>
        /// Gets the width.
        /// </summary>
        /// <value>
        /// The width.
        /// </value>
        public float Width { get; private set; }

        /// <summary>
        /// Gets the height.
        /// </summary>
        /// <value>
        /// The height.
        /// </value>
        public float Height { get; private set; }

        /// <summary>
        /// Gets the signature image.
        /// </summary>
        /// <value>
        /// The signature image.
        /// </value>
        public InputData SignatureImage { get; private set; }

        /// <summary>
        /// Represent different types of the visible signatures.
        /// </summary>
        public enum VisibleSignatureType : uint
        { 
            /// <summary>
            /// Visible signature containing only text.
            /// </summary>
            vstTextOnly,
            /// <summary>
            /// Visible signature containing only the image.
            /// </summary>
            vstGraphicOnly,
            /// <summary>
            /// Visible signature containing image and text.
            /// </summary>
            vstGraphicAndText
        }
    }
}
