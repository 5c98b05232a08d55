/*
 * Holds one sort choice for ColSsltpro data: a column and a direction. The constructor sets both,
 * the properties can change them later, and ToString renders the pair as text.
 */
using Telvovio.General;
using System;

namespace Telvovio.Wfl.Interface
{

	public class GSsltproSort
	{
		public GSsltproSort( ColSsltpro orderBy, SortDirection direction ) 
		{
			m_oOrderBy = orderBy;
			m_oDirection = direction;
		}
		private SortDirection m_oDirection;

		private ColSsltpro m_oOrderBy = ColSsltpro.k_v;

		//Vlastnosti
		public ColSsltpro OrderBy
		{
			get{ return m_oOrderBy; }
			set{ m_oOrderBy = value; }
		}

		public SortDirection Direction
		{
			get{ return m_oDirection; }
			set{ m_oDirection = value; }
		}

		public override string ToString()
		{
			// Gives the column's enum name, one space, then the direction's name in upper case,
			// for example k_v followed by the capitalised direction.
			return m_oOrderBy.ToString()+" "+m_oDirection.ToString().ToUpper();
		}

	}
}
