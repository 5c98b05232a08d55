/*
 * Customizes design-time handling of GTextWordWrap and of any property named "WordWrap". The
 * serializer returns whatever CodeDOM the value's StateCodedom method builds. The provider wraps
 * the existing descriptor for GTextWordWrap, and that descriptor rebuilds each property list,
 * swapping "WordWrap" for a wrapper descriptor that forwards to the original but converts bool
 * values on set.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
	
namespace Telvovio.WinForms.Controls {
	public class GTextWordWrapSerializer : CodeDomSerializer {
		public override object Serialize(IDesignerSerializationManager manager, object value) {
			// The cast throws if value is not a GTextWordWrap.
			var x = (GTextWordWrap)value;
			return x.StateCodedom();
		}
	}	
	
	public class GContainsWordWrapProperty : TypeDescriptionProvider {

		/// <summary>
		/// The parent is the provider already registered for GTextWordWrap, so lookups not
		/// overridden here fall through to it.
		/// </summary>
		public GContainsWordWrapProperty() : base(TypeDescriptor.GetProvider(typeof(GTextWordWrap))) { }

		public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance) {            
			return new GContainsWordWrapTypeDescriptor(base.GetTypeDescriptor(objectType, instance));
		}
	}
	
	internal class GContainsWordWrapTypeDescriptor : CustomTypeDescriptor {
		public GContainsWordWrapTypeDescriptor(ICustomTypeDescriptor p) : base(p) { }

		public override PropertyDescriptorCollection GetProperties() {
			return Filter(base.GetProperties());
		}

		public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) {
			return Filter(base.GetProperties(attributes));
		}

		private PropertyDescriptorCollection Filter(PropertyDescriptorCollection  col) {
			// A new collection is filled, leaving the base collection unchanged.
			var newCol = new PropertyDescriptorCollection(new PropertyDescriptor[] { });
			
			foreach (PropertyDescriptor x in col) {
				// The match is exact and case-sensitive; every other property is copied as is,
				// keeping its order.
				if (x.Name == "WordWrap") { 
					newCol.Add(new GContainsWordWrapPropertyDescriptor(x));
				} else {
					newCol.Add(x);
				}
			}

			return newCol;
		}

	}
	
	internal class GContainsWordWrapPropertyDescriptor : PropertyDescriptor {
		private PropertyDescriptor x;

		public GContainsWordWrapPropertyDescriptor(PropertyDescriptor x) : base(x) {
			this.x = x;
		}

		public override bool CanResetValue(object component) { return x.CanResetValue(component); }
		public override Type ComponentType { get { return x.ComponentType; } }
		public override object GetValue(object component) { return x.GetValue(component); }
		public override bool IsReadOnly { get { return x.IsReadOnly; } }
		public override Type PropertyType { get { return x.PropertyType; } }
		public override void ResetValue(object component) { x.ResetValue(component); }

		public override void SetValue(object component, object value) {
			if (value is bool) {
				// A bool such as true is converted to GTextWordWrap before the wrapped setter
				// runs; other values pass through unchanged.
				x.SetValue(component, (GTextWordWrap)((bool)value));
			} else {
				x.SetValue(component, value);
			}
		}

		public override bool ShouldSerializeValue(object component) { return x.ShouldSerializeValue(component); }
	}
}
