/*
 * Wraps a document-processing parameters object from either the 11 or the 12 interop namespace and
 * converts barcode type values for it. GetBarcodeType checks the stored object's runtime type. The
 * 12 parameters get the enum's integer unchanged. Anything else goes through a fixed table that
 * yields 0, a single value from 0x1 to 0x400000, or 0x7FFFFF.
 */
using Telvovio.Interop.Abbyy11;
using Telvovio.Interop.Abbyy12;
using System;
using BarcodeTypeEnum = Telvovio.Interop.Abbyy12.BarcodeTypeEnum;

namespace Telvovio.ToPDF.Support
{
    public class GFRDocumentProcessingParams
    {
        /// <summary>
        /// Typed as Object so it can hold either parameters type. GetBarcodeType tells them apart
        /// only with a type test.
        /// </summary>
        public Object ProcessingParams;

        /// <summary>
        /// The argument's static type decides whether this constructor or the next one runs. Both
        /// constructors only store the argument.
        /// </summary>
        public GFRDocumentProcessingParams(Interop.Abbyy12.DocumentProcessingParams docProcParams)
        {
            ProcessingParams = docProcParams;
        }

        public GFRDocumentProcessingParams(Interop.Abbyy11.DocumentProcessingParams docProcParams)
        {
            ProcessingParams = docProcParams;
        }

        /// <summary>
        /// The parameter uses the 12 enum even when the 11 parameters are wrapped.
        /// </summary>
        public Int32 GetBarcodeType(BarcodeTypeEnum type)
        {
            // For example, 0x40 is returned as 64.
            if (ProcessingParams is Interop.Abbyy12.DocumentProcessingParams)
                return (Int32)type;

            // Each listed value maps to itself except 0x2000000, 0x3FFFFFF, 0x3FEFFF, 0x1000000
            // and 0x800000, which become 0x7FFFFF. For example, 0x4000 returns 0x4000.
            switch (type)
            {
                case (BarcodeTypeEnum)0x2000000:
                    return 0x7FFFFF;

                case (BarcodeTypeEnum)0x3FFFFFF:
                    return 0x7FFFFF;

                case (BarcodeTypeEnum)0x3FEFFF:
                    return 0x7FFFFF;

                case (BarcodeTypeEnum)0x8000:
                    return 0x8000;

                case (BarcodeTypeEnum)0x40:
                    return 0x40;

                case (BarcodeTypeEnum)0x8:
                    return 0x8;

                case (BarcodeTypeEnum)0x100000:
                    return 0x100000;

                case (BarcodeTypeEnum)0x1:
                    return 0x1;

                case (BarcodeTypeEnum)0x800:
                    return 0x800;

                case (BarcodeTypeEnum)0x10000:
                    return 0x10000;

                case (BarcodeTypeEnum)0x4:
                    return 0x4;

                case (BarcodeTypeEnum)0x10:
                    return 0x10;

                case (BarcodeTypeEnum)0x200000:
                    return 0x200000;

                case (BarcodeTypeEnum)0x200:
                    return 0x200;

                case (BarcodeTypeEnum)0x100:
                    return 0x100;

                case (BarcodeTypeEnum)0x400000:
                    return 0x400000;

                case (BarcodeTypeEnum)0x2:
                    return 0x2;

                case (BarcodeTypeEnum)0x1000000:
                    return 0x7FFFFF;

                case (BarcodeTypeEnum)0x400:
                    return 0x400;

                case (BarcodeTypeEnum)0x80000:
                    return 0x80000;

                case (BarcodeTypeEnum)0x4000:
                    return 0x4000;

                case (BarcodeTypeEnum)0x20:
                    return 0x20;

                case (BarcodeTypeEnum)0x1000:
                    return 0x1000;

                case (BarcodeTypeEnum)0x20000:
                    return 0x20000;

                case (BarcodeTypeEnum)0x800000:
                    return 0x7FFFFF;

                case (BarcodeTypeEnum)0x2000:
                    return 0x2000;

                case (BarcodeTypeEnum)0x0:
                    return 0x0;

                case (BarcodeTypeEnum)0x40000:
                    return 0x40000;

                case (BarcodeTypeEnum)0x80:
                    return 0x80;

                // An unlisted value, such as the combination 0x1 | 0x2 = 0x3, also becomes
                // 0x7FFFFF.
                default:
                    return 0x7FFFFF;

            }
        }
    }
}
