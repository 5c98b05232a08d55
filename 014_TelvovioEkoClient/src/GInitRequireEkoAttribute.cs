/*
 * Attribute that requires an Eko initialisation step and describes how to run it. The constructor
 * fixes the step type and chain, and optional properties set flags and types. StepContexts packs
 * all of these into one GEkoInitStepBase.Configuration for the init sequence.
 */
using Telvovio.ControlsLogic.Client;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using System;
using System.Collections.Generic;
namespace Telvovio.Eko.Client
{
	public class GInitRequireEkoAttribute : GInitRequireAttribute
	{
		protected readonly string mChain;
		protected readonly Type mStepType;
		/// <summary>
		/// Null means never set. The public properties read null as false, but StepContexts passes
		/// the null on, so an explicit false and an unset flag differ there.
		/// </summary>
		protected bool? mAutoLoadEKOSCFU;
		protected bool? mDisableLoadUUS;
		protected bool? mDisableEkoinit;
		protected bool? mRequiredIxsRoz;
		protected Type mServerInterfaceType;
		/// <summary>
		/// C# runs the base initializer first, so the base constructor receives the resolved step
		/// type before the check below runs.
		/// </summary>
		public GInitRequireEkoAttribute(string chain, Type stepType = null) : base(new Type[]
		{
			stepType ?? typeof(GEkoInitStep)
		})
		{
			// IsSubclassOf is false for GEkoInitStepBase itself, so passing the base class also
			// throws; null falls back to GEkoInitStep.
			if (stepType != null && !stepType.IsSubclassOf(typeof(GEkoInitStepBase)))
			{
				throw new GArgumentOutOfRangeException();
			}
			mStepType = (stepType ?? typeof(GEkoInitStep));
			mChain = chain;
		}
		/// <summary>
		/// Builds a new single-entry list and configuration on every read, so changing the result
		/// does not affect the attribute.
		/// </summary>
		public override List<IGInitialSequenceStepContext> StepContexts
		{
			get
			{
				return new List<IGInitialSequenceStepContext>
				{
					new GEkoInitStepBase.Configuration
					{
						Chain = mChain,
						AutoLoadEKOSCFU = mAutoLoadEKOSCFU,
						DisableEkoinit = mDisableEkoinit,
						DisableLoadUUS = mDisableLoadUUS,
						RequiredIxsRoz = mRequiredIxsRoz,
						ServerInterfaceType = mServerInterfaceType,
						ClientType = ClientType,
						OwningType = mStepType
					}
				};
			}
		}
		public bool AutoLoadEKOSCFU
		{
			get
			{
				bool? flag = mAutoLoadEKOSCFU;
				if (!flag.HasValue)
				{
					return false;
				}
				return flag.GetValueOrDefault();
			}
			set
			{
				mAutoLoadEKOSCFU = new bool?(value);
			}
		}
		public bool DisableLoadUUS
		{
			get
			{
				bool? flag = mDisableLoadUUS;
				if (!flag.HasValue)
				{
					return false;
				}
				return flag.GetValueOrDefault();
			}
			set
			{
				mDisableLoadUUS = new bool?(value);
			}
		}
		public bool DisableEkoinit
		{
			get
			{
				bool? flag = mDisableEkoinit;
				if (!flag.HasValue)
				{
					return false;
				}
				return flag.GetValueOrDefault();
			}
			set
			{
				mDisableEkoinit = new bool?(value);
			}
		}
		public bool RequiredIxsRoz
		{
			get
			{
				bool? flag = mRequiredIxsRoz;
				if (!flag.HasValue)
				{
					return false;
				}
				return flag.GetValueOrDefault();
			}
			set
			{
				mRequiredIxsRoz = new bool?(value);
			}
		}
		public Type ServerInterfaceType
		{
			get
			{
				return mServerInterfaceType;
			}
			set
			{
				mServerInterfaceType = value;
			}
		}
		public Type ClientType
		{
			get;
			set;
		}
	}
}
