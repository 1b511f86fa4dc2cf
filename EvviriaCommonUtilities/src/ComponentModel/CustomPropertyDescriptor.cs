/*
 * Describes a property for PropertyDescriptor consumers such as a property grid, with the name,
 * category and read-only flag given by the caller rather than read from metadata. When the backing
 * object is a PropertyInfo, values are read and written through reflection, and its
 * TypeConverterAttribute can supply the converter; any other backing object yields null values and
 * ignores writes. An explicit property type, when given, takes precedence for both PropertyType
 * and the converter.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;

namespace Evviria.Common.Utilities.ComponentModel
{
    public class CustomPropertyDescriptor : PropertyDescriptor, ICloneable
    {
        String m_name;
        String m_category;
        /// <summary>
        /// Either a PropertyInfo or some other object; only the PropertyInfo case is acted on here.
        /// </summary>
        object m_objectBasedProperty;
        Type m_propertyType;
        bool m_readOnly;
        /// <summary>
        /// Must be non-null for ComponentType; it can be replaced through Owner so that a
        /// descriptor can point at another component.
        /// </summary>
        object m_owner;

        /// <summary>
        /// Leaves m_propertyType null, so PropertyType comes from the PropertyInfo if there is one.
        /// </summary>
        public CustomPropertyDescriptor( object owner, string category, string name, object objectBasedProperty, bool readOnly, Attribute[] attributes )
            : base( name, attributes )
        {
            m_name = name;
            m_readOnly = readOnly;
            m_category = category;
            m_owner = owner;
            m_objectBasedProperty = objectBasedProperty;
        }
        public CustomPropertyDescriptor( object owner, string category, string name, object objectBasedProperty, Type propertyType, bool readOnly, Attribute[] attributes )
            : base( name, attributes )
        {
            m_name = name;
            m_readOnly = readOnly;
            m_category = category;
            m_owner = owner;
            m_objectBasedProperty = objectBasedProperty;
            m_propertyType = propertyType;
        }
        public override string Category
        {
            get { return m_category; }
        }
        public override TypeConverter Converter
        {
            get
            {
                // Attributes comes from the array passed to the constructor; when none was
                // supplied, the AttributeCollection indexer returns the attribute type's default,
                // whose converter name is empty, so the check below falls through.
                TypeConverterAttribute a = (TypeConverterAttribute)Attributes[ typeof(TypeConverterAttribute) ];
                if( a.ConverterTypeName != null && a.ConverterTypeName.Length > 0 )
                    return base.Converter;
                else if( m_propertyType != null )
                    return TypeDescriptor.GetConverter( m_propertyType );
                else if( m_objectBasedProperty is PropertyInfo )
                {
                    TypeConverterAttribute[] attrs = (TypeConverterAttribute[])(m_objectBasedProperty as PropertyInfo).GetCustomAttributes( typeof(TypeConverterAttribute), true );
                    // Only a single attribute with a non-empty name is used; the name is resolved
                    // with Type.GetType and must denote a TypeConverter type, otherwise the base
                    // converter is returned.
                    if( attrs != null && attrs.Length == 1 && attrs[ 0 ].ConverterTypeName != null && attrs[ 0 ].ConverterTypeName != string.Empty )
                    {
                        Type converterType = Type.GetType( attrs[ 0 ].ConverterTypeName );
                        if( converterType != null && typeof(TypeConverter).IsAssignableFrom( converterType ) )
                            return (TypeConverter)CreateInstance( converterType );
                    }
                }
                return base.Converter;
            }
        }
        public override string DisplayName
        {
            get { return m_name; }
        }
        public override Type ComponentType
        {
            get { return m_owner.GetType(); }
        }
        public override bool IsReadOnly
        {
            get { return m_readOnly; }
        }
        public override Type PropertyType
        {
            get
            {
                if( m_propertyType != null )
                    return m_propertyType;
                if( m_objectBasedProperty is PropertyInfo )
                    return ( m_objectBasedProperty as PropertyInfo ).PropertyType;
                return null;
            }
        }
        public override bool CanResetValue( object component )
        {
            return false;
        }
        public override object GetValue( object component )
        {
            if( m_objectBasedProperty is PropertyInfo )
                return (m_objectBasedProperty as PropertyInfo).GetValue( component, new object[ 0 ] );
            return null;
        }
        public override void ResetValue( object component )
        {
        }
        public override void SetValue( object component, object value )
        {
            if( m_objectBasedProperty is PropertyInfo )
                (m_objectBasedProperty as PropertyInfo).SetValue( component, value, new object[ 0 ] );
            return;
        }
        /// <summary>
        /// Together with CanResetValue returning false, consumers never treat the value as
        /// differing from a default or as resettable.
        /// </summary>
        public override bool ShouldSerializeValue( object component )
        {
            return false;
        }
        /// <summary>
        /// Rebuilds through the full constructor from the current state, including an Owner that
        /// may have been reassigned since construction, and passes along the same backing object
        /// and attributes.
        /// </summary>
        public virtual object Clone()
        {
            return new CustomPropertyDescriptor( this.Owner, this.Category, this.Name, m_objectBasedProperty, m_propertyType, m_readOnly, this.AttributeArray );
        }
        public object ObjectBasedProperty
        {
            get { return m_objectBasedProperty; }
        }
        public Type ObjectBasedPropertyType
        {
            get { return m_propertyType; }
        }
        public object Owner
        {
            get { return m_owner; }
            set { m_owner = value; }
        }
    }
}
