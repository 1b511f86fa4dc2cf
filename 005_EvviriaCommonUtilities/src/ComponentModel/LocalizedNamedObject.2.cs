using System;
using System.Reflection;

namespace Evviria.Common.Utilities.ComponentModel
{
    /// <summary>
    /// Abstract base class for objects that need to represent themselves in localized
    /// string format.
    /// </summary>
    /// <seealso cref="Localizable"/>
    /// <seealso cref="ILocalizable"/>
    public abstract class LocalizedNamedObject<T> : Localizable
    {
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
    }
}
