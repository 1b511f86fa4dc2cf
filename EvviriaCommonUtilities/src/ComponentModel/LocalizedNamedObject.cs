using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Evviria.Common.Utilities.ComponentModel
{
    /// <summary>
    /// Abstract base class for objects that need to represent themselves in localized
    /// string format.
    /// </summary>
    /// <typeparam name="T">The class for which localized names are desired.</typeparam>
    /// <seealso cref="Localizable"/>
    /// <seealso cref="ILocalizable"/>
    public abstract class LocalizedNamedObject<T> : Localizable
    {
        /// <summary>
        /// A set of handler-generated strings associated with a given object.
        /// Gets the <see cref="_strings"/> member.
        /// </summary>
        public List<string> Strings { get { return _strings; } }

        /// <summary>
        /// Object in question
        /// </summary>
        private T obj;
        
        /// <summary>
        /// Constructor for the <see cref="LocalizedNamedObject{T}"/> class.
        /// </summary>
        /// <param name="obj">Object in question.</param>
        /// <param name="handler">Localization handler delegate.</param>
        protected LocalizedNamedObject( T obj, LocalizationHandlerDelegate handler )
        {
            // The handler is stored before any call to GetName, so the first ToString already
            // localizes.
            this.obj = obj;
            this.LocalizationHandler = handler;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LocalizedNamedObject{T}"/> class.
        /// </summary>
        /// <param name="obj">The object for which localized names are to be generated.</param>
        /// <param name="handler">The handler responsible for servicing the request.</param>
        public LocalizedNamedObject(object obj, LocalizationHandlerDelegate handler)
        {
            // This returns null unless obj is a FieldInfo or an Enum, or the attribute is missing.
            // In those cases the calls below throw NullReferenceException.
            var nameAttribute = GetLocalizableNameAttribute(obj);
            (nameAttribute as LocalizableNameAttribute).SetCallback(value => { _strings.Add(value); });
            handler((nameAttribute as LocalizableNameAttribute).LocalizationId);
        }

        /// <summary>
        /// Gets a localiable name from an object.
        /// </summary>
        /// <param name="thing">An attributed object from which to extract a localized name.</param>
        /// <returns>A <see cref="Attribute"/> corresponding to the LocalizableName attribute.</returns>
        private Attribute GetLocalizableNameAttribute(object thing)
        {
            // A FieldInfo and an Enum are handled the same way. For an Enum, the field is found by
            // name through ToString, so a combined flags value matches no field and gives null.
            Attribute[] attCustAttributes = null;
            if (thing is FieldInfo)
            {
                FieldInfo fi = thing as FieldInfo;
                attCustAttributes = Attribute.GetCustomAttributes(fi, typeof(LocalizableNameAttribute));
            }
            if (thing is Enum)
            {
                FieldInfo fi = thing.GetType().GetField(thing.ToString());
                attCustAttributes = Attribute.GetCustomAttributes(fi, typeof(LocalizableNameAttribute));
            }
            // Only the first LocalizableName attribute is used. If none are found, the result is
            // null.
            foreach (Attribute attr in attCustAttributes)
            {
                return attr;
            }
            return null;
        }

        public T Object
        {
            get { return obj; }
            set { obj = value; }
        }

        /// <summary>
        /// Gets the localized string for the class that is returned from the 
        /// 'ToString' method.
        /// </summary>
        /// <returns>The class's name represented as a localized string.</returns>
        public string GetName()
        {
            String resultStr = null;
            if( obj == null )
                return string.Empty;
            if( this.LocalizationHandler != null )
            {
                try
                {
                    // An explicit LocalizationKeyAttribute wins over the type, enum or field name.
                    string key = GetResourceKey( obj );
                    if( key == null )
                    {
                        // For any other object the key stays null here, and the fallback below
                        // localizes its ToString text.
                        if( this.obj is Type )
                            key = ( this.obj as Type ).Name;
                        else if( this.obj is Enum )
                            key = ( this.obj.ToString() );
                        else if( this.obj is FieldInfo )
                            key = ( this.obj as FieldInfo ).Name;
                    }
                    resultStr = Localize( key );
                }
                catch { }
                // A handler that returns null for the key gets a second try with the plain
                // ToString text.
                if( resultStr == null )
                    resultStr = Localize( obj.ToString() );
            }
            // Without a handler, or when both tries return null, the name is the unlocalized
            // ToString text.
            if( resultStr == null ) return obj.ToString();
            return resultStr;
        }

        /// <summary>
        /// Overrides ToString().
        /// </summary>
        /// <returns>The name of the object.</returns>
        public override string ToString()
        {
            return GetName();
        }

        /// <summary>
        /// Returns the Key of the first LocalizationKeyAttribute on a Type, an enum member or a
        /// FieldInfo, and null for any other object or when no attribute is present.
        /// </summary>
        public static string GetResourceKey( object obj )
        {
            LocalizationKeyAttribute[] attrs = null;
            if( obj is Type )
                attrs = (LocalizationKeyAttribute[])( obj as Type ).GetCustomAttributes( 
                    typeof(LocalizationKeyAttribute), false );
            else if( obj is Enum )
            {
                // An enum value is looked up as a field by its ToString name; combined flag values
                // such as "A, B" match no field and yield null.
                FieldInfo enumField = obj.GetType().GetField( obj.ToString() );
                if( enumField != null )
                    attrs = (LocalizationKeyAttribute[])enumField.GetCustomAttributes( 
                        typeof(LocalizationKeyAttribute), false );
            }
            else if( obj is FieldInfo )
                attrs = (LocalizationKeyAttribute[])( obj as FieldInfo ).GetCustomAttributes(
                    typeof(LocalizationKeyAttribute), false );
            if( attrs == null || attrs.Length == 0 )
                return null;
            return attrs[ 0 ].Key;
        }

        private List<string> _strings = new List<string>();
    }
}
