using System;

namespace Evviria.Common.Utilities.Settings
{
	/// <summary>
	/// Gives a settings property the resource names (or texts) of its display name, description
	/// and category in a property grid.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public sealed class SettingsCustomizationAttribute : Attribute
	{
		private readonly string _nameResource;
		private readonly string _descriptionResource;
		private readonly string _categoryResource;

		public SettingsCustomizationAttribute(string nameResource, string descriptionResource, string categoryResource)
		{
			_nameResource = nameResource;
			_descriptionResource = descriptionResource;
			_categoryResource = categoryResource;
		}

		public string NameResourceString { get { return _nameResource; } }

		public string DescriptionResourceString { get { return _descriptionResource; } }

		public string CategoryResourceString { get { return _categoryResource; } }
	}
}
