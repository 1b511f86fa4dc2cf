using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Reflection;
using Evviria.Common.Utilities.ComponentModel;

namespace Evviria.Common.Utilities.Settings
{
	/// <summary>
	/// This class provides custom type descriptor services that are needed
	/// to browse an ApplicationSettingsBase-derived object in a PropertyGrid.
	/// </summary>
	public class SettingsCustomTypeDescriptor : Localizable, ICustomTypeDescriptor
	{
		/// <summary>
		/// Null until a caller supplies one through the constructor; nearly every member
		/// dereferences it without a check.
		/// </summary>
		private ApplicationSettingsBase _settings;             // the current settings object
		private bool _showUnboundProperties;                   // show all settings regardless or whether corresponding Box controls were provided
		/// <summary>
		/// Built on the first request and then cached, so BindProperty, LocalizeProperty and
		/// ShowUnboundProperties changes made after that first request do not alter the list.
		/// </summary>
		private PropertyDescriptorCollection _propertyDescriptorCollection; // the current descriptor list
		/// <summary>
		/// Holds values between BackupPropertyValues and RestorePropertyValues, and is cleared once
		/// a restore has run.
		/// </summary>
		private IDictionary<string, object> _preservedValues;  // maintains the original settings values, when enabled.

		/// <summary>
		/// Keyed by setting name. A value is either the target PropertyInfo from BindProperty or a
		/// SettingsCustomizationAttribute from LocalizeProperty; a later call for the same name
		/// replaces the earlier entry.
		/// </summary>
		private Dictionary<string, object> boundProperties = new Dictionary<string, object>();    // maintains the list of overridden properties

		/// <summary>
		/// Initializes a new instance of the <see cref="SettingsCustomTypeDescriptor"/> class.
		/// </summary>
		public SettingsCustomTypeDescriptor(ApplicationSettingsBase settings)
		{
			_settings = settings;
		}

		#region ICustomTypeDescriptor Members

		/// <summary>
		/// The browsed object shows no class-level attributes, so the grid adds no class-wide
		/// categories or editors.
		/// </summary>
		AttributeCollection ICustomTypeDescriptor.GetAttributes()
		{
			return new AttributeCollection(null);
		}

		string ICustomTypeDescriptor.GetClassName()
		{
			// Reports the settings type's name, so the grid treats this descriptor as that
			// settings object.
			return _settings.GetType().ToString();
		}

		string ICustomTypeDescriptor.GetComponentName()
		{
			return null;
		}

		TypeConverter ICustomTypeDescriptor.GetConverter()
		{
			return null;
		}

		EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
		{
			return null;
		}

		PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
		{
			return null;
		}

		object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
		{
			return null;
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
		{
			return new EventDescriptorCollection(null);
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
		{
			return new EventDescriptorCollection(null);
		}

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
		{
			// Builds the descriptor list once and then reuses it for every later call.
			if (_propertyDescriptorCollection == null)
			{
				_propertyDescriptorCollection = CreatePropertyDescriptorCollection();
			}
			return _propertyDescriptorCollection;
		}

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
		{
			// The attribute filter is not applied; this returns the same cached list as the
			// overload without a filter.
			if (_propertyDescriptorCollection == null)
			{
				_propertyDescriptorCollection = CreatePropertyDescriptorCollection();
			}
			return _propertyDescriptorCollection;
		}

		object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd)
		{
			// Every descriptor reads and writes the settings object, not this wrapper.
			return _settings;
		}

		#endregion

		#region Public Members

		/// <summary>
		/// Gets or sets a value indicating whether properties are shown for unbound application settings.
		/// </summary>
		/// <value><c>true</c> to show all application settings; <c>false</c> to show only bound application settings.</value>
		/// <remarks>
		/// <para>
		/// If <c>ShowUnboundProperties</c> is <c>false</c> (the default), <see cref="SettingsCustomTypeDescriptor">custom type descriptor</see>
		/// will show only those settings that have been linked to a control. This setting is useful when you wish to restrict the number of
		/// options being edited However, it is also potentially confusing to a user since not all settings are displayed.
		/// </para>
		/// <para>
		/// If <c>ShowUnboundProperties</c> is <c>true</c>, then the custom type descriptor will show all application settings regardless
		/// or whether they are linked or not.
		/// </para>
		/// </remarks>
		public bool ShowUnboundProperties
		{
			get { return _showUnboundProperties; }
			set { _showUnboundProperties = value; }
		}

		/// <summary>
		/// Binds a property on a target object to an application setting.
		/// </summary>
		/// <param name="propertyName">The name of a modifiable property which is defined on <paramref name="targetObject"/>.</param>
		/// <param name="targetObject">A reference to a control or some other target data item that is represented by <paramref name="propertyName"/>.</param>
		/// <param name="settingsPropertyName">The name of an existing application setting.</param>
		/// <exception cref="ArgumentNullException"><paramref name="targetObject"/> is <c>null</c>.</exception>
		/// <exception cref="ArgumentException"><paramref name="propertyName"/> is not the name of a modifiable property of <paramref name="targetObject"/>.  -or-
		/// <paramref name="settingsPropertyName"/> is not the name of an application setting.</exception>
		public void BindProperty(string propertyName, object targetObject, string settingsPropertyName)
		{
			if (targetObject == null)
			{
				throw new ArgumentNullException("targetObject");
			}

			// Both a getter and a setter are required on the target, because Windows Forms binding
			// pushes values both ways.
			PropertyInfo targetPropertyInfo = targetObject.GetType().GetProperty(propertyName);
			if (targetPropertyInfo == null || !targetPropertyInfo.CanRead || !targetPropertyInfo.CanWrite)
			{
				throw new ArgumentException(String.Format("Type '{0}' does not contain a readable and writeable property '{1}'.", targetObject.GetType().ToString(), propertyName));
			}

			PropertyInfo settingsPropertyInfo = _settings.GetType().GetProperty(settingsPropertyName);
			// The setting only has to be readable; a setting with no setter is later shown as
			// read-only.
			if (settingsPropertyInfo == null || !settingsPropertyInfo.CanRead)
			{
				throw new ArgumentException(String.Format("Type '{0}' does not contain a readable property '{1}'.", _settings.GetType().ToString(), settingsPropertyName));
			}

			// Records the target property's PropertyInfo, which later tells
			// CreatePropertyDescriptorCollection that this setting is bound rather than only
			// localized.
			boundProperties[settingsPropertyName] = targetPropertyInfo;

			// support for standard Windows Forms binding scenario
			Control targetControl = targetObject as Control;
			if (targetControl != null)
			{
				// An existing binding on the same property would otherwise conflict with the new
				// one, so it is removed first.
				Binding binding = targetControl.DataBindings[propertyName];
				if (binding != null)
				{
					targetControl.DataBindings.Remove(binding);
				}

				// allow binding for properties annotated as such
				object[] attributes = targetPropertyInfo.GetCustomAttributes(typeof(SettingsBindableAttribute), true);
				// A new binding is added only when the property carries exactly one
				// SettingsBindableAttribute set to true; in every other case the old binding is
				// removed and nothing replaces it.
				if (attributes.Length == 1 && ((SettingsBindableAttribute)attributes[0]).Bindable)
				{
					// connect up as the new target element
					targetControl.DataBindings.Add(new Binding(propertyName, _settings, settingsPropertyName));
				}
			}
		}

		/// <summary>
		/// Provides support for localizing settings that are not otherwise associated with a <see cref="SettingsBindableAttribute">bound property</see>.
		/// </summary>
		/// <param name="settingsPropertyName">The name of an existing application setting.</param>
		/// <param name="nameResource">The name that is displayed in the Name column of the PropertyGrid.</param>
		/// <param name="descriptionResource">The description that is displayed in the Description box of the PropertyGrid.</param>
		/// <param name="categoryResource">A name of a category that is displayed in the Category bar of the PropertyGrid.</param>
		/// <remarks>
		/// The parameters <paramref name="nameResource"/>, <paramref name="descriptionResource"/>, and <paramref name="categoryResource"/>
		/// can be a resource name or actual text.
		/// </remarks>
		/// <exception cref="ArgumentException"><paramref name="settingsPropertyName"/> is not the name of a readable property of the <see cref="ApplicationSettingsBase">settings object</see>.</exception>
		public void LocalizeProperty(string settingsPropertyName, string nameResource, string descriptionResource, string categoryResource)
		{
			PropertyInfo settingsPropertyInfo = _settings.GetType().GetProperty(settingsPropertyName);
			if (settingsPropertyInfo == null || !settingsPropertyInfo.CanRead)
			{
				throw new ArgumentException(String.Format("Type '{0}' does not contain a readable property '{1}'.", _settings.GetType().ToString(), settingsPropertyName));
			}

			// record the display customization for this setting
			boundProperties[settingsPropertyName] =
				new SettingsCustomizationAttribute(nameResource, descriptionResource, categoryResource);
		}

		#endregion

		#region Settings Utillities

		/// <summary>
		/// Backs up all current settings values. Used in conjunction with a user cancel operation.  Note that this method will not
		/// preserve changes made to read-only settings.
		/// </summary>
		/// <seealso cref="RestorePropertyValues"/>
		public void BackupPropertyValues()
		{
			// Creating a fresh dictionary discards any earlier backup, so only the latest backup
			// can be restored.
			_preservedValues = new Dictionary<string, object>();

			if (_settings != null)
			{
				// A backup may run before the grid has asked for properties, so the list is built
				// here if needed; that also fixes the cached list from this point on.
				if (_propertyDescriptorCollection == null)
				{
					_propertyDescriptorCollection = CreatePropertyDescriptorCollection();
				}

				foreach (PropertyDescriptor descriptor in _propertyDescriptorCollection)
				{
					// cannot overwrite read-only settings
					if (!descriptor.IsReadOnly)
					{
						_preservedValues[descriptor.Name] = descriptor.GetValue(_settings);
					}
				}
			}
		}

		/// <summary>
		/// Restores a set of settings values that were earlier backed up by the <see cref="BackupPropertyValues"/> method.  Used in conjunction with a user cancel operation.
		/// </summary>
		/// <seealso cref="BackupPropertyValues"/>
		public void RestorePropertyValues()
		{
			// Does nothing if no backup exists, or if the descriptor list was never built.
			if (_preservedValues != null && _settings != null && _propertyDescriptorCollection != null)
			{
				try
				{
					foreach (PropertyDescriptor descriptor in _propertyDescriptorCollection)
					{
						// cannot overwrite read-only settings
						if (!descriptor.IsReadOnly)
						{
							// The indexer throws if a writable descriptor has no preserved value,
							// for example when the list changed after the backup.
							descriptor.SetValue(_settings, _preservedValues[descriptor.Name]);
						}
					}
				}
				finally
				{
					// A backup can be restored only once, even when a SetValue call throws.
					_preservedValues = null;
				}
			}
		}
		#endregion

		#region Private Support Methods

		/// <summary>
		/// The main guts of the class.
		/// </summary>
		/// <returns>The replacement <see cref="PropertyDescriptorCollection">property descriptor collection</see>.</returns>
		private PropertyDescriptorCollection CreatePropertyDescriptorCollection()
		{
			// Passing true skips any custom type descriptor, so this reads the settings type's
			// real properties rather than calling back into this class.
			PropertyDescriptorCollection default_descriptors = TypeDescriptor.GetProperties(_settings, true);
			PropertyDescriptorCollection new_descriptors = new PropertyDescriptorCollection(null);

			// create a new descriptor list for each setting on the form
			foreach (PropertyDescriptor default_descriptor in default_descriptors)
			{
				// Settings that were neither bound nor localized are listed unchanged, and only
				// when ShowUnboundProperties is true.
				if (!boundProperties.ContainsKey(default_descriptor.Name))
				{
					if (_showUnboundProperties)
					{
						new_descriptors.Add(default_descriptor);
					}
					continue;
				}

				string name = null;
				string category = default_descriptor.Category;
				string description = default_descriptor.Description;
				bool isReadOnly = default_descriptor.IsReadOnly;
				// A null result means the entry holds a SettingsCustomizationAttribute from
				// LocalizeProperty.
				PropertyInfo settingsInfo = boundProperties[default_descriptor.Name] as PropertyInfo;
				if (settingsInfo == null)
				{
					// support for settings that were customized through LocalizeProperty
					settingsInfo = _settings.GetType().GetProperty(default_descriptor.Name);
					SettingsCustomizationAttribute assignedAttribute = (SettingsCustomizationAttribute)boundProperties[default_descriptor.Name];
					name = Localize(assignedAttribute.NameResourceString);
					category = Localize(assignedAttribute.CategoryResourceString);
					description = Localize(assignedAttribute.DescriptionResourceString);
				}
				else
				{
					// isbound
					isReadOnly = default_descriptor.IsReadOnly || (!settingsInfo.CanWrite) || (settingsInfo.PropertyType != default_descriptor.PropertyType);
					// Display text comes from the target property's own
					// SettingsCustomizationAttribute; the attribute is used only when exactly one
					// is present.
					object[] atts = settingsInfo.GetCustomAttributes(typeof(SettingsCustomizationAttribute), false);
					if (atts.Length == 1)
					{
						SettingsCustomizationAttribute assignedAttribute = (SettingsCustomizationAttribute)atts[0];
						name = Localize(assignedAttribute.NameResourceString);
						category = Localize(assignedAttribute.CategoryResourceString);
						description = Localize(assignedAttribute.DescriptionResourceString);
					}
				}
				// With no localized name, the raw setting name is shown.
				if (string.IsNullOrEmpty(name))
				{
					name = default_descriptor.Name;
				}

				// preserve all original attributes and supplement with a new description
				object[] origAttribs = settingsInfo.GetCustomAttributes(true);
				Attribute[] newAttribs = null;
				if (!string.IsNullOrEmpty(description))
				{
					// add a new description attribute
					newAttribs = SetDescriptionAttribute(description, origAttribs);
				}
				else
				{
					// just copy the original attributes
					newAttribs = new Attribute[origAttribs.Length];
					origAttribs.CopyTo(newAttribs, 0);
				}

				// custom property descriptor support
				new_descriptors.Add(new CustomPropertyDescriptor(_settings,
					category,
					name,
					_settings.GetType().GetProperty(default_descriptor.Name),
					isReadOnly,
					newAttribs));

			}   // foreach.


			return new_descriptors;
		}

		/// <summary>
		/// Make sure a description attribute makes it onto the list. 
		/// </summary>
		/// <param name="description">The new description.</param>
		/// <param name="targetAttributes">The target list.</param>
		/// <returns>A new array of attributes.</returns>
		private static Attribute[] SetDescriptionAttribute(string description, object[] targetAttributes)
		{
			// Any existing DescriptionAttribute is dropped so the new description is the only one;
			// the capacity allows for one added entry.
			ArrayList atts = new ArrayList(targetAttributes.Length + 1);

			for (int i = 0; i < targetAttributes.Length; ++i)
			{
				if (!(targetAttributes[i] is DescriptionAttribute))
				{
					atts.Add(targetAttributes[i]);
				}
			}
			atts.Add(new DescriptionAttribute(description));

			return (Attribute[])atts.ToArray(typeof(Attribute));
		}
		#endregion
	}
}
