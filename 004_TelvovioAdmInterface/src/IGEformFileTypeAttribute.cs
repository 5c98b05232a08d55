/*
 * Attribute that marks a field with one GEformTemplaFileteUPVSEnum value, or Neurceno when none is
 * given; AttributeUsage allows it on fields only.
 */
using System;


namespace Telvovio.Adm.Interface
{
    #region IGEformFileTypeAttribute

    [AttributeUsage(AttributeTargets.Field)]
    public class IGEformFileTypeAttribute : Attribute
    {
        public GEformTemplaFileteUPVSEnum EformTemplaFile = GEformTemplaFileteUPVSEnum.Neurceno;
        /// <summary>
        /// The parameter has the same name as the field, so this. is required; without it the
        /// parameter would assign to itself and the field would stay unchanged.
        /// </summary>
        public IGEformFileTypeAttribute(GEformTemplaFileteUPVSEnum EformTemplaFile = GEformTemplaFileteUPVSEnum.Neurceno)
        {
            this.EformTemplaFile = EformTemplaFile;
        }
    }
    #endregion
}
