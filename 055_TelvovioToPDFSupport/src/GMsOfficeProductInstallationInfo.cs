/*
 * Records whether an Office product is installed and its version, passing the product's enum name
 * to the base as its name and keeping the enum value itself.
 */
using System;
using Telvovio.DocConv.Common;
using Telvovio.General;

namespace Telvovio.ToPDF.Support
{
    public class GMsOfficeProductInstallationInfo : GProductInstallationInfo
    {
        public OfficeProduct Product;

        public GMsOfficeProductInstallationInfo(OfficeProduct product, bool isInstalled, String version = "")
            : base(product.ToString(), isInstalled, version)
        {            
            Product = product;
        }                
    }    
}
