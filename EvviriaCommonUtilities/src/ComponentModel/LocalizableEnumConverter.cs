/*
 * Converts enum values to and from display names for TypeDescriptor consumers such as property
 * grids. The constructor reads the enum's public static fields once. It names each browsable field
 * through LocalizedNamedField, using the static handler, and stores the value-to-name pairs.
 * ConvertTo and ConvertFrom look values up in that table and fall back to EnumConverter for
 * anything it lacks.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Collections;
using System.ComponentModel;


namespace Evviria.Common.Utilities.ComponentModel
{
    public class LocalizableEnumConverter : EnumConverter
    {
        /// <summary>
        /// Shared by all instances but read only in the constructor, so it must be set before a
        /// converter is created. Changing it later leaves the names in existing converters as they
        /// were.
        /// </summary>
        private static LocalizationHandlerDelegate _localizationHandler = null;
        /// <summary>
        /// Keys are boxed enum values, kept in the enum's own ascending order, so the index
        /// ConvertFrom finds in the values maps straight back through Keys.
        /// </summary>
        private System.Collections.Generic.SortedList<object, string> _objectToName = new System.Collections.Generic.SortedList<object, string>();

        public LocalizableEnumConverter(Type type) : base(type)
        {
            // Fields come from the reflection type that TypeDescriptor reports, with the given
            // type used when none is returned.
            Type tp = TypeDescriptor.GetReflectionType(type);
            if (tp == null)
            {
                tp = type;
            }

            ArrayList values = null;
            FieldInfo[] fields = tp.GetFields(BindingFlags.Public | BindingFlags.Static);
            // With no public static fields, values stays null, the table stays empty and every
            // conversion goes to the base class.
            if (fields != null && fields.Length > 0)
            {
                values = new ArrayList(fields.Length);
            }

            if (values != null)
            {
                foreach (FieldInfo field in fields)
                {
                    BrowsableAttribute attr = null;
                    foreach (Attribute attr_loopVariable in field.GetCustomAttributes(typeof(BrowsableAttribute), false))
                    {
                        attr = attr_loopVariable as BrowsableAttribute;
                    }
                    // A field with no Browsable attribute counts as browsable. A Browsable(false)
                    // field is left out of the table, so its value converts through the base class
                    // instead of by localized name.
                    if (attr == null || attr.Browsable)
                    {
                        object enumObject = null;

                        // A name that Enum.Parse rejects leaves enumObject null, so that field is
                        // skipped rather than failing construction.
                        try
                        {
                            if (field.Name != null)
                                enumObject = Enum.Parse(EnumType, field.Name);
                        }
                        catch (ArgumentException)
                        {
                        }

                        if (enumObject != null && !_objectToName.ContainsKey(enumObject))
                        {
                            string enumName = new LocalizedNamedField(field, _localizationHandler).ToString();
                            // Add throws on a duplicate key. Two fields with the same underlying
                            // value parse to equal enum objects, so only the first such field is
                            // added.
                            _objectToName.Add(enumObject, enumName);
                        }
                    }
                }
            }
        }


        public static LocalizationHandlerDelegate LocalizationHandler
        {
            get { return _localizationHandler; }
            set { _localizationHandler = value; }
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == null)
            {
                throw new ArgumentNullException("destinationType");
            }

            if (destinationType == typeof(string))
            {
                if (value == null)
                {
                    // Null becomes an empty string here instead of reaching the base converter.
                    return string.Empty;
                }
                if (_objectToName.ContainsKey(value))
                {
                    return _objectToName[value];
                }
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                // Input is trimmed, then matched exactly against the stored names. For example, "
                // Red " finds a value named "Red", while "red" misses the table and goes to the
                // base converter.
                string enumString = ((string)value).Trim();

                // If two values share a name, IndexOfValue returns the first in key order, which
                // is the lower value.
                int index = _objectToName.IndexOfValue(enumString);
                if (index >= 0)
                {
                    return _objectToName.Keys[index];
                }
            }

            return base.ConvertFrom(context, culture, value);
        }

    }
}
