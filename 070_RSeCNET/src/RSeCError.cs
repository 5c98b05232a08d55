using System;
using RSeC.NET.Native;

namespace RSeC.NET {
    /// <summary>
    /// Encapsulate error information returned from RSeC.NET operation.
    /// </summary>
    internal class RSeCError {
        /// <summary>
        /// Initializes a new instance of the <see cref="RSeCError"/> class.
        /// </summary>
        /// <param name="error">The return estatus of RSeC/TSA operation.</param>
        public RSeCError(int error) {
            // Bit 31 is masked off before the shift, so the facility is always 0 to 32767; for
            // example 0x003C0064 gives facility 60 and code 100.
            var facility = (error & 0x7FFF0000) >> 16;
            // IsDefined is given a boxed int, which works because FacilityEnum has int as its
            // underlying type.
            if (Enum.IsDefined(typeof(RSeCException.FacilityEnum), facility)) {
                Facility = (RSeCException.FacilityEnum)facility;
                Error = error & (int)(0x0000FFFF);
            } else {
                Facility = RSeCException.FacilityEnum.Unknown;
                // The raw value is kept unsplit so no information is lost when the facility is not
                // recognised.
                Error = error;
            }
        }

        public RSeCError(RSeCException.FacilityEnum facility, int errorCode) {
            Facility = facility;
            Error = errorCode;
        }

        /// <summary>
        /// Gets the facility source of error.
        /// </summary>
        /// <value>
        /// The facility.
        /// </value>
        public RSeCException.FacilityEnum Facility { get; private set; }

        /// <summary>
        /// Gets the error code.
        /// </summary>
        /// <value>
        /// The error code.
        /// </value>
        public int Error { get; private set; }

        public override string ToString() {
            // The code is shown in decimal and hexadecimal; for example 100 prints as "100
            // (0x64)".
            return String.Format("Facility: {0}. ErrorCode: {1} (0x{1:X}).", Enum.GetName(typeof(RSeCException.FacilityEnum), Facility), Error);
        }

        /// <summary>
        /// Codes for managed-side failures, reported under the Net facility.
        /// </summary>
        public enum NetErrorEnum {
            badParam = 100,
            internalError = 101,
            initLoggingFailed = 102,
            activFileMissing = 103
        }
    }
}
