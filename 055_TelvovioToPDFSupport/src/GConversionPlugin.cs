using System;
using System.Collections.Generic;

namespace Telvovio.ToPDF.Support
{
    /// <summary>
    /// Represents basic conversion plugin
    /// </summary>
    public class GConversionPlugin
    {
        /// <summary>
        /// Dictionary with optional params
        /// </summary>
        protected Dictionary<GConParams.ParametersEnum, string> m_AdditionalParams = new Dictionary<GConParams.ParametersEnum, string>();

        /// <summary>
        /// Method for setting value of optional argument
        /// </summary>
        /// <param name="type">Type of value</param>
        /// <param name="value">Value of optional argument</param>
        public void SetParam(int type, string value)
        {
            // An unknown number is still cast and stored; the enum does not restrict type.
            if (m_AdditionalParams.ContainsKey((GConParams.ParametersEnum)type))
            {
                // A later call for the same kind replaces the earlier value, so the last setting
                // wins.
                m_AdditionalParams[((GConParams.ParametersEnum)type)] = value;
            }
            else
            {
                m_AdditionalParams.Add(((GConParams.ParametersEnum)type), value);
            }
        }
    }
}
