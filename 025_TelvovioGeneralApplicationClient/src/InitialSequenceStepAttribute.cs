using System;
using System.ComponentModel.Composition;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
	#region doc
	/// <summary>
	/// Represents an atribute for <see cref="IGInitialSequenceStep"/> implementations.
	/// </summary>
	#endregion
	[MetadataAttribute]
	[AttributeUsage( AttributeTargets.Class, AllowMultiple = false )]
	public class InitialSequenceStepAttribute : ExportAttribute, IGObject
	{
		/// <summary>
		/// Steps that give no order get int.MaxValue, so after sorting they run after every step
		/// that has an order.
		/// </summary>
		private int m_nOrder = int.MaxValue;
		private Type m_oStepType;
		/// <summary>
		/// A step is assumed to modify context unless its attribute says otherwise.
		/// </summary>
		private bool m_bModifiesContext = true;

		#region doc
		/// <summary>
		/// Gets or sets a value which specifies when the <see cref="IGInitialSequenceStep"/> is to be executed.
		/// </summary>
		#endregion
		public int Order
		{
			get
			{
				return m_nOrder;
			}
			set
			{
				m_nOrder = value;
			}
		}

		#region doc
		/// <summary>
		/// Gets a <see cref="Type"/> of the class which implements <see cref="IGInitialSequenceStep"/>.
		/// </summary>
		#endregion
		public Type StepType
		{
			get
			{
				return m_oStepType;
			}
		}

		#region doc
		/// <summary>
		/// Gets or sets a value which specifies whether the step's execution modifies context or not.
		/// </summary>
		#endregion
		public bool ModifiesContext
		{
			get
			{
				return m_bModifiesContext;
			}
			set
			{
				m_bModifiesContext = value;
			}
		}

		#region doc
		/// <summary>
		/// Initializes a new instance of the <see cref="InitialSequenceStepAttribute"/> class.
		/// </summary>
		/// <param name="stepType">
		/// A <see cref="Type"/> of the class which implements <see cref="IGInitialSequenceStep"/>.
		/// </param>
		#endregion
		public InitialSequenceStepAttribute( Type stepType ) : base( typeof( IGInitialSequenceStep ) )
		{
			// The step type is checked when the attribute is constructed, so an invalid type fails
			// during export discovery rather than when the step runs.
			if ( stepType == null )
			{
				throw new GArgumentNullException( 23200106, nameof( stepType ) );
			}

			// Every type that is exported must be an IGInitialSequenceStep, because the export
			// contract is that interface.
			if ( !typeof( IGInitialSequenceStep ).IsAssignableFrom( stepType ) )
			{
				throw new GArgumentException( 23200107, nameof( stepType ) );
			}

			m_oStepType = stepType;
		}

		#region doc
		/// <summary>
		/// Initializes a new instance of the <see cref="InitialSequenceStepAttribute"/> class.
		/// </summary>
		/// <param name="stepType">
		/// A <see cref="Type"/> of the class which implements <see cref="IGInitialSequenceStep"/>.
		/// </param>
		/// <param name="order">
		/// A value which specifies the <see cref="IGInitialSequenceStep"/> to be executed.
		/// </param>
		#endregion
		public InitialSequenceStepAttribute( Type stepType, int order ) : this( stepType )
		{
			// Runs after the single-argument constructor, so the type checks still apply.
			m_nOrder = order;
		}
	}
}
