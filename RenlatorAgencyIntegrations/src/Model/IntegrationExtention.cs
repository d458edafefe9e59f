/*
 * Compares two objects property by property through reflection and returns one FieldLogDetail per
 * changed, labelled property. The source supplies OldValue and the target supplies NewValue. A
 * property is checked only if the target has a property with the same name and exactly the same
 * type. Generic reference types such as lists are skipped. Only properties carrying exactly one
 * DisplayNameAttribute are reported, and that display name becomes the entry's Name, so a changed
 * property without the attribute never appears.
 */
using Renlator.Agency.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Renlator.Agency.Integrations.Model
{
    public static class IntegrationExtention
    {
        /// <summary>
        /// Works on the runtime types of source and target, not on S and T. A null source or target
        /// throws NullReferenceException at GetType. When controlProperties is null, every public
        /// property is considered; otherwise only names in the list are, matched case-sensitively
        /// by List.Contains.
        /// </summary>
        public static List<FieldLogDetail> CompareWith<T, S>(this S source, T target, List<string> controlProperties = null)
        {
            List<FieldLogDetail> differenceList = new List<FieldLogDetail>();
            Type Model1_Type = source.GetType();
            Type Model2_Type = target.GetType();

            var propertyInfo = Model2_Type.GetProperties();
            var Model1_properties = Model1_Type.GetProperties();

            foreach (System.Reflection.PropertyInfo property in Model1_properties)
            {
                if (controlProperties != null && !controlProperties.Contains(property.Name))
                {
                    continue;
                }

                System.Reflection.PropertyInfo Model2_property_info = Model2_Type.GetProperty(property.Name);

                // A name match with a different type is ignored. For example, an int Age on the
                // source and a string Age on the target produce no entry.
                if (Model2_property_info != null && property.PropertyType.Equals(Model2_property_info.PropertyType))
                {
                    // Skips generic reference types such as List<Services>. Nullable<T> is a
                    // generic value type, so a DateTime? property is still compared.
                    if (property.PropertyType.IsGenericType && !property.PropertyType.IsValueType)
                    {
                        continue;
                    }
                    var Obj1 = property.GetValue(source, null);
                    var Obj2 = Model2_property_info.GetValue(target, null);

                    // Both null means no change. If only one side is null, the values are compared
                    // and reported as a difference.
                    if (Obj1 == null && Obj2 == null)
                    {
                        continue;
                    }

                    string displayName = "";
                    var attributes = property.GetCustomAttributes(typeof(DisplayNameAttribute), true).Cast<DisplayNameAttribute>();
                    // Reads the attribute with inherit set to true and accepts only exactly one
                    // match; with zero matches the display name stays empty and the property is
                    // never reported.
                    if (attributes.Count() == 1)
                    {
                        displayName = attributes.Single().DisplayName;
                    }

                    // The static object.Equals compares boxed value types by value, so 5 and 5 are
                    // equal. Reference types fall back to their own Equals override.
                    if (!Equals(Obj1, Obj2) && !string.IsNullOrEmpty(displayName))
                    {
                        differenceList.Add(new FieldLogDetail() {NewValue=Obj2,OldValue=Obj1, Name= displayName });
                    }
                }
            }
            return differenceList;
        }
    }
}
