using System;
using System.Collections.Generic;
using System.Linq;
using System.Resources;


namespace Telvovio
{
#if ISZR
    namespace Iszr.Interface
#else
	namespace General
#endif
	{
		public class Tools
		{
			private static System.Globalization.NumberFormatInfo nfi = new System.Globalization.CultureInfo("en-US", false).NumberFormat;

			#region DoubleArray

			/// <summary>
			/// Convert Text form "0.3 0.4" to Double[] { 0.3d, 0.4d };
			/// </summary>
			/// <param name="textValue"></param>
			/// <returns></returns>
			public static double[] Text2DoubleArray(string textValue)
			{
				if (textValue == null)
				{
					return null;
				}

				var strArray = textValue.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				var dblList = new List<double>(strArray.Length);
				for (int i = 0; i < strArray.Length; i++)
				{
					double d = double.Parse(strArray[i], nfi);
					dblList.Add(d);
				}

				return dblList.ToArray();
			}

			/// <summary>
			/// Convert Double[] { 0.3d, 0.4d } to Text form "0.3 0.4";
			/// </summary>
			/// <param name="textField"></param>
			/// <returns></returns>
			public static string DoubleArray2Text(double[] textField)
			{
				if (textField == null)
				{
					return null;
				}

				return string.Join(" ", textField.Select(d => d.ToString(nfi)));
			}


			#endregion
		}
	}
}
