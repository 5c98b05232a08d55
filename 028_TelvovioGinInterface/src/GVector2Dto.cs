/*
 * Holds an X and Y pair as GDecimal; the int and float overloads convert through float, then
 * decimal, before reaching the main constructor.
 */
using Telvovio.General;

namespace Telvovio.Gin.Interface
{
	public class GVector2Dto : IGDto
	{
		public GDecimal X;
		public GDecimal Y;

		public GVector2Dto()
		{

		}

		public GVector2Dto(GDecimal x, GDecimal y)
			: this()
		{
			X = x;
			Y = y;
		}

		public GVector2Dto(int x, int y)
			: this((float)x, (float)y)
		{

		}

		public GVector2Dto(float x, float y)
			: this(new GDecimal((decimal)x), new GDecimal((decimal)y))
		{

		}
	}
}
