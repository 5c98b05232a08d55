/*
 * Defines `GSslProfilStruktura`, seven values that start Null, and `ZmenaSpisZnakuStru`, which
 * adds a `TakeVnorene` flag. Other DTOs in this assembly reuse the structure, either by inheriting
 * from it or by holding an instance.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using System;

namespace Telvovio.Wfl.Interface
{
	public class ZmenaSpisZnakuStru : GSslProfilStruktura
	{
		/// <summary>
		/// A public field defaulting to false.
		/// </summary>
		public Boolean TakeVnorene;
	}

	public class GSslProfilStruktura : IGDto
	{
		public GString SpPlan
		{
			get;
			set;
		} = GString.Null;

		public GString SpZnak
		{
			get;
			set;
		} = GString.Null;

		public GString SkartZnak
		{
			get;
			set;
		} = GString.Null;

		public GInt16 SkartLhuta
		{
			get;
			set;
		} = GInt16.Null;

		public GInt16 SkartLhutaSpra
		{
			get;
			set;
		} = GInt16.Null;

		public GInt16 RokSkartace
		{
			get;
			set;
		} = GInt16.Null;

		public GBoolean BezSpousteciUdalosti
		{
			get;
			set;
		} = GBoolean.Null;

		/// <summary>
		/// Repeats the property initializers for six of the seven values; `BezSpousteciUdalosti`
		/// keeps `GBoolean.Null` from its initializer.
		/// </summary>
		public GSslProfilStruktura()
		{
			SpPlan = GString.Null;
			SpZnak = GString.Null;
			SkartZnak = GString.Null;
			SkartLhuta = GInt16.Null;
            SkartLhutaSpra = GInt16.Null;
            RokSkartace = GInt16.Null;
		}
	}
}
