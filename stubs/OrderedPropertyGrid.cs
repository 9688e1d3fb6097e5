// Replacement for the outside property-grid ordering helper (namespace OrderedPropertyGrid) that
// VNCSettingsClass names; no package registry serves it. It holds only what the program uses:
// PropertyOrderAttribute, and PropertySorter, which lists an object's properties in the grid by
// their PropertyOrder, those without one after them by name.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace OrderedPropertyGrid
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyOrderAttribute : Attribute
    {
        private int _order;

        public PropertyOrderAttribute(int order)
        {
            _order = order;
        }

        public int Order
        {
            get { return _order; }
        }
    }

    public class PropertySorter : ExpandableObjectConverter
    {
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            // By order, then by name; a property without an order sorts after all others.
            return TypeDescriptor.GetProperties(value, attributes).Sort(Comparer<PropertyDescriptor>.Create(delegate(PropertyDescriptor a, PropertyDescriptor b)
            {
                int c = OrderOf(a).CompareTo(OrderOf(b));
                return c != 0 ? c : string.Compare(a.Name, b.Name, StringComparison.Ordinal);
            }));
        }

        private static int OrderOf(PropertyDescriptor pd)
        {
            PropertyOrderAttribute order = (PropertyOrderAttribute)pd.Attributes[typeof(PropertyOrderAttribute)];
            return order != null ? order.Order : int.MaxValue;
        }
    }
}
