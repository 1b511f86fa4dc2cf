using System;
using System.IO;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.Security.AccessControl;
using Evviria.PdfCompressor.GUI;

namespace Evviria.PdfCompressor.GUI
{
	[AttributeUsage(AttributeTargets.Field)]
	public class IgnoreFieldAttribute: Attribute 
	{
		public bool IgnoreForFiles;
		public bool IgnoreForRegistry;
		
		public IgnoreFieldAttribute()
		{
			this.IgnoreForFiles = true;
			this.IgnoreForRegistry = true;
		}
	}
	
	[AttributeUsage(AttributeTargets.Field)]
	public class ReadOnlyFieldAttribute: Attribute 
	{
		public bool ReadOnlyInFiles;
		public bool ReadOnlyInRegistry;
		public bool CreateOnlyInRegistry;
			
		public ReadOnlyFieldAttribute()
		{
			this.ReadOnlyInFiles = true;
			this.ReadOnlyInRegistry = true;
			this.CreateOnlyInRegistry = false;
		}
	}
	
	[AttributeUsage(AttributeTargets.Field)]
	public class DeprecatedFieldAttribute: Attribute 
	{
		public bool RemoveFromRegistry;
		
		public DeprecatedFieldAttribute()
		{
			this.RemoveFromRegistry = true;
		}
	}

	class JobPropertyHelper
	{
		#region Attribute Helper

		private static bool FieldIgnoredForFiles(FieldInfo fieldInfo)
		{
			object[] attribs = fieldInfo.GetCustomAttributes(typeof(IgnoreFieldAttribute),false);
			if (attribs.Length == 0) return false;
			IgnoreFieldAttribute attrib = (IgnoreFieldAttribute)attribs[0];
			return attrib.IgnoreForFiles;
		}

		private static bool FieldIgnoredForRegistry(FieldInfo fieldInfo)
		{
			object[] attribs = fieldInfo.GetCustomAttributes(typeof(IgnoreFieldAttribute),false);
			if (attribs.Length == 0) return false;
			IgnoreFieldAttribute attrib = (IgnoreFieldAttribute)attribs[0];
			return attrib.IgnoreForRegistry;
		}
		private static bool FieldReadOnlyInFiles(FieldInfo fieldInfo)
		{
			object[] attribs = fieldInfo.GetCustomAttributes(typeof(ReadOnlyFieldAttribute),false);
			if (attribs.Length == 0) return false;
			ReadOnlyFieldAttribute attrib = (ReadOnlyFieldAttribute)attribs[0];
			return attrib.ReadOnlyInFiles;
		}

		private static bool FieldReadonlyInRegistry(FieldInfo fieldInfo)
		{
			object[] attribs = fieldInfo.GetCustomAttributes(typeof(ReadOnlyFieldAttribute),false);
            if (attribs.Length == 0) return false;
            ReadOnlyFieldAttribute attrib = (ReadOnlyFieldAttribute)attribs[0];
            return attrib.ReadOnlyInRegistry;
		}

        private static bool FieldCreateOnlyInRegistry(FieldInfo fieldInfo)
		{
            object[] attribs = fieldInfo.GetCustomAttributes(typeof(ReadOnlyFieldAttribute), false);
            if (attribs.Length == 0) return false;
            ReadOnlyFieldAttribute attrib = (ReadOnlyFieldAttribute)attribs[0];
            return attrib.CreateOnlyInRegistry;
		}

		private static bool FieldRemoveFromRegistry(FieldInfo fieldInfo)
		{
			object[] attribs = fieldInfo.GetCustomAttributes(typeof(DeprecatedFieldAttribute),false);
			if (attribs.Length == 0) return false;
			DeprecatedFieldAttribute attrib = (DeprecatedFieldAttribute)attribs[0];
			return attrib.RemoveFromRegistry;
		}
		#endregion

		#region Set Property

		/// <summary>
		/// set a value by property name.
		/// </summary>
		/// <param name="propContainer">property container object</param>
		/// <param name="propertyName">name of the property to set</param>
		/// <param name="value">value to set the property to</param>
		/// <returns>true if the property has been set successfully, false otherwise</returns>
		private static bool SetProperty(IPropertyContainer propContainer, string propertyName, string value)
		{
			FieldInfo fieldInfo =  propContainer.GetType().GetField(propertyName);
			if (fieldInfo == null)
            {
                return SetIndexedProperty(propContainer, propertyName, value);
			}
			// Ignored fields are rejected even when they appear in the file, so such files cannot
			// overwrite them.
			if (FieldIgnoredForFiles(fieldInfo)) return false;
			if (fieldInfo.FieldType == typeof(bool))
			{
				int val;
				// Bool values are accepted as numbers first: "0" gives false and any other integer
				// gives true. Only if that fails is "True"/"False" text parsed.
				if (int.TryParse(value, out val))
				{
					fieldInfo.SetValue(propContainer, val!=0);
				}
				else
				{
					bool boolVal;
					if (bool.TryParse(value, out boolVal))
					{
						fieldInfo.SetValue(propContainer, boolVal);
					}
					else
					{
						return false;
					}
				}
			}
			else if (fieldInfo.FieldType == typeof(long))
			{
				long longval;
				if (long.TryParse(value, out longval))
				{
					fieldInfo.SetValue(propContainer, longval);
				}
				else
				{
					return false;
				}
			}
			else if (fieldInfo.FieldType == typeof(int))
			{
				int intval;
				if (int.TryParse(value, out intval))
				{
					fieldInfo.SetValue(propContainer, intval);
				}
				else
				{
					return false;
				}
			}
			else if (fieldInfo.FieldType == typeof(uint))
			{
				uint uintval;
				if (uint.TryParse(value, out uintval))
				{
					fieldInfo.SetValue(propContainer, uintval);
				}
				else
				{
					return false;
				}
			}
			else if (fieldInfo.FieldType == typeof(string))
			{
				// A null value is stored as an empty string, so string fields are never set to
				// null from a file.
				fieldInfo.SetValue(propContainer, value!=null?value:string.Empty);
			}
			else
			{
				return false;
			}
			// Reached only after a successful conversion; unsupported types and unparsable text
			// return false and leave the field marked missing.
			propContainer.SetMissing(propertyName, false);
			return true;
		}

        /// <summary>
        /// Set the value of a indexed property e.g. BarcodeType3 will set the value of Barcode2
        /// </summary>
        /// <param name="propContainer">property container object</param>
        /// <param name="propertyIndexedName">name of the indexed property to set</param>
        /// <param name="value">value to set the property to</param>
        /// <returns>true if the property has been set successfully, false otherwise</returns>
        private static bool SetIndexedProperty(IPropertyContainer propContainer, string propertyIndexedName, string value)
        {
            int index = 0;
            string propName = GetStringWithoutIndex(propertyIndexedName, out index);
            // The name had no numeric suffix and matched no field on the container, so there is
            // nothing to set.
            if (propertyIndexedName == propName)
                return false;

            // in the same container type as BarcodeType3 is Barcode2
            FieldInfo fieldInfo = typeof(JobProperties.BarcodeDef).GetField(propName);
            if (fieldInfo != null)
            {
                if (FieldIgnoredForFiles(fieldInfo)) return false;

                // get field info of the bindinglist contained in propContainer
                FieldInfo listFieldInfo = propContainer.GetType().GetField("barcodeList");
                BindingList<JobProperties.BarcodeDef> list = listFieldInfo.GetValue(propContainer) as BindingList<JobProperties.BarcodeDef>;
                if (list == null)
                {
                    return false;
                }
                // A new entry is appended only when the list is empty or the index is exactly one
                // past its end, so file entries must arrive in order 0, 1, 2 per list. Any other
                // index past the end makes list[index] throw, and that exception reaches the
                // caller.
                if (list.Count == 0 || index == list.Count)
                {
                    JobProperties.BarcodeDef newDef = new JobProperties.BarcodeDef();
                    // A fresh entry starts with every field marked missing, so only the indexed
                    // values actually read are marked present.
                    newDef.SetAllMissing(true);
                    list.Add(newDef);
                }
                // Recursion on the element uses the plain field name, so the element's own field
                // is found and the indexed branch is not entered again.
                return SetProperty(list[index], propName, value);
            }

            // in the same container type as OcrZoneYPos3 is OcrZoneYPos
            fieldInfo = typeof(JobProperties.OcrZoneDef).GetField(propName);
            if (fieldInfo != null)
            {
                if (FieldIgnoredForFiles(fieldInfo)) return false;

                // get field info of the bindinglist contained in propContainer
                FieldInfo listFieldInfo = propContainer.GetType().GetField("ocrZones");
                BindingList<JobProperties.OcrZoneDef> list = listFieldInfo.GetValue(propContainer) as BindingList<JobProperties.OcrZoneDef>;
                if (list == null)
                {
                    return false;
                }
                if (list.Count == 0 || index == list.Count)
                {
                    JobProperties.OcrZoneDef newDef = new JobProperties.OcrZoneDef();
                    newDef.SetAllMissing(true);
                    list.Add(newDef);
                }
                return SetProperty(list[index], propName, value);
            }
            return false;
        }

        /// <summary>
        /// helper function to get a string without a number at the end of the string.
        /// </summary>
        /// <param name="indexedName">string with a number at the end</param>
        /// <param name="indexValue">result: the number found at the end</param>
        /// <returns>string without number at the end</returns>
        private static string GetStringWithoutIndex(string indexedName, out int indexValue)
        {
            indexValue = -1;
            char[] chars = indexedName.ToCharArray();
            int index = indexedName.Length - 1;
            try
            {
                // Scans back from the last character while it is a digit. The digit test runs
                // before the bounds test, so an all-digit name reads chars[-1]; the resulting
                // exception is caught and the whole name is returned with indexValue -1.
                while (Char.IsDigit(chars[index]) && index >= 0)
                {
                    index--;
                }
                // No trailing digit means the name carries no index, and indexValue stays -1.
                if (index == indexedName.Length - 1) 
                    return indexedName;

                // Example: "OcrZoneYPos3" stops at index 10, so the suffix "3" gives indexValue 3
                // and the method returns "OcrZoneYPos". A suffix too large for an int throws
                // inside the try, and the name is returned unchanged.
                indexValue = Convert.ToInt32(indexedName.Substring(index + 1, indexedName.Length - index - 1));   
                return indexedName.Substring(0, index + 1);
            }
            catch
            {
            }
            return indexedName;
        }
        #endregion

        #region Load properties from registry and files

		/// <summary>
		/// load job properties from a specified registry node
		/// </summary>
		/// <param name="propContainer">properties container that will contain the loaded properties</param>
		/// <param name="node">registry node from that the properties will be loaded from</param>
		/// <returns>true if properties have been loaded correctly, false otherwise</returns>
		public static bool LoadProperties(IPropertyContainer propContainer, RegistryNode node)
		{
			bool bSuccess = false;
			// Everything starts as missing; only values actually found in the node clear their
			// flag, so callers can tell which settings were absent.
			propContainer.SetAllMissing(true);
			FieldInfo[] fieldInfos = propContainer.GetType().GetFields();
			object val = null;
			try
			{
                foreach (FieldInfo fieldInfo in fieldInfos)
				{
					val = null;
					// Readonly fields cannot be assigned by reflection in a meaningful way, so
					// they are skipped along with statics.
					if (fieldInfo.IsInitOnly) continue;	// constants
					if (fieldInfo.IsStatic) continue;	// static fields
                    if (FieldIgnoredForRegistry(fieldInfo)) continue; // not to be saved
					
                    // load bool and bool? as int type
					if (fieldInfo.FieldType == typeof(bool))
					{
                        // Booleans are stored as integers in the node; any nonzero value reads
                        // back as true.
                        val = node.Read(fieldInfo.Name, typeof(int));
						if (val != null)
						{
							// get registry value as int internally and convert to bool
                            fieldInfo.SetValue(propContainer, (int)val != 0);
							propContainer.SetMissing(fieldInfo.Name, false);
						}
					}
                    else if (fieldInfo.FieldType == typeof(bool?))
                    {
                        // A nullable bool with no stored value is reset to null, and its missing
                        // flag is never cleared in either case.
                        val = node.Read(fieldInfo.Name, typeof(int));
                        if (val != null)
                        {
                            // get registry value as int internally and convert to bool
                            fieldInfo.SetValue(propContainer, ((int)val != 0));
                        }
                        else
                        {
                            fieldInfo.SetValue(propContainer, null);
                        }
                    }
					else if (fieldInfo.FieldType == typeof(long))
					{
                        val = node.Read(fieldInfo.Name, typeof(long));
						if (val != null)
						{
                            fieldInfo.SetValue(propContainer, (long)val);
							propContainer.SetMissing(fieldInfo.Name, false);
						}
					}
					else if (fieldInfo.FieldType == typeof(int))
					{
                        val = node.Read(fieldInfo.Name, typeof(int));
						if (val != null)
						{
                            fieldInfo.SetValue(propContainer, (int)val);
							propContainer.SetMissing(fieldInfo.Name, false);
						}
					}
					else if (fieldInfo.FieldType == typeof(uint))
					{
                        // pseudo support for unit: convert int to byte-array and read as uint
                        val = node.Read(fieldInfo.Name, typeof(int));
						if (val != null)
						{
                            // The signed value is reinterpreted bit for bit: a stored -1 becomes
                            // 4294967295.
                            byte[] byteVal = BitConverter.GetBytes((int)val);
                            uint uintval = BitConverter.ToUInt32(byteVal, 0);
                            fieldInfo.SetValue(propContainer, uintval);
							propContainer.SetMissing(fieldInfo.Name, false);
						}
					}
					else if (fieldInfo.FieldType == typeof(string))
					{
                        val = node.Read(fieldInfo.Name, typeof(string));
						if (val != null)
						{
                            fieldInfo.SetValue(propContainer, (string)val);
							propContainer.SetMissing(fieldInfo.Name, false);
						}
					}
                    else if (fieldInfo.FieldType == typeof(byte[]))
                    {
                        val = node.Read(fieldInfo.Name, typeof(byte[]));
                        if (val != null)
                        {
                            fieldInfo.SetValue(propContainer, (byte[])val);
                            propContainer.SetMissing(fieldInfo.Name, false);
                        }
                    }
                    else if (fieldInfo.FieldType == typeof(BindingList<JobProperties.OcrZoneDef>))
                    {
                        // try to load a single zone from plain values (OcrZoneYPos);
                        // if not successful load all zones from indexed values (OcrZoneYPos0, OcrZoneYPos1, ...)
                        JobProperties.OcrZoneDef newOcrZone = new JobProperties.OcrZoneDef();
                        BindingList<JobProperties.OcrZoneDef> list = new BindingList<JobProperties.OcrZoneDef>();
                        // The plain-named form is tried first; indexed entries are read only when
                        // no plain-named field exists in the node at all.
                        if (LoadProperties(newOcrZone, node))
                        {
                            list.Add(newOcrZone);
                        }
                        else if (LoadIndexedProperties(newOcrZone, node, 0))
                        {
                            list.Add(newOcrZone);
                            int index = 1;
                            // Indexed loading stops at the first index that has none of its fields
                            // present, so a gap in the numbering hides every later entry.
                            while (LoadIndexedProperties(newOcrZone = new JobProperties.OcrZoneDef(), node, index++))
                            {
                                list.Add(newOcrZone);
                            }
                        }
                        // The list is replaced even when nothing was found, leaving an empty list
                        // rather than the previous contents.
                        fieldInfo.SetValue(propContainer, list);
                    }
                    else if (fieldInfo.FieldType == typeof(BindingList<JobProperties.BarcodeDef>))
                    {
						JobProperties.BarcodeDef newBarcode = new JobProperties.BarcodeDef();
						// Set before loading so a barcode loaded from plain values keeps this flag
						// when the node holds no value for it. Only the first entry gets it; later
						// indexed entries are new objects without it.
						newBarcode.barFirstInArea = true;	//set an orientation flag different to zero
                        BindingList<JobProperties.BarcodeDef> list = new BindingList<JobProperties.BarcodeDef>();
                        if (LoadProperties(newBarcode, node))
                        {
                            list.Add(newBarcode);
                        }
                        else if (LoadIndexedProperties(newBarcode, node, 0))
                        {
                            list.Add(newBarcode);
                            int index = 1;
                            while (LoadIndexedProperties(newBarcode = new JobProperties.BarcodeDef(), node, index++))
                            {
                                list.Add(newBarcode);
                            }
                        }
						fieldInfo.SetValue(propContainer, list);
					}
					// The list branches never set val, so loading the lists alone does not count
					// toward the result.
					bSuccess |= (val != null);
				}
			}
			catch
			{
				return false;
			}
			// True means at least one scalar field was found in the node, not that every field was
			// found.
			return bSuccess;
		}

        /// <summary>
        /// load job properties from a specified registry node (same as LoadProperties) but append a number
        /// to the property identifier (chose by index parameter) e.g. Barcode2
        /// </summary>
        /// <param name="propContainer">properties container that will contain the loaded properties</param>
        /// <param name="node">registry node from that the properties will be loaded from</param>
        /// <param name="index">the index appended to the property identifier </param>
        /// <returns>true if properties have been loaded correctly, false otherwise</returns>
        private static bool LoadIndexedProperties(IPropertyContainer propContainer, RegistryNode node, int index)
        {
            bool bSuccess = false;
            propContainer.SetAllMissing(true);
            FieldInfo[] fieldInfos = propContainer.GetType().GetFields();
            object val = null;
            try
            {
                foreach (FieldInfo fieldInfo in fieldInfos)
                {
                    val = null;
                    if (fieldInfo.IsInitOnly) continue;	// constants
                    if (fieldInfo.IsStatic) continue;	// static fields
                    if (FieldIgnoredForRegistry(fieldInfo)) continue; // not to be saved

                    // load bool as int type
                    string name = string.Format("{0}{1}", fieldInfo.Name, index);
                    if (fieldInfo.FieldType == typeof(bool))
                    {
                        val = node.Read(name, typeof(int));
                        if (val != null)
                        {
                            // get registry value as int internally and convert to bool
                            fieldInfo.SetValue(propContainer, (int)val != 0);
                            propContainer.SetMissing(fieldInfo.Name, false);
                        }
                    }
                    else if (fieldInfo.FieldType == typeof(long))
                    {
                        val = node.Read(name, typeof(long));
                        if (val != null)
                        {
                            fieldInfo.SetValue(propContainer, (long)val);
                            propContainer.SetMissing(fieldInfo.Name, false);
                        }
                    }
                    else if (fieldInfo.FieldType == typeof(int))
                    {
                        val = node.Read(name, typeof(int));
                        if (val != null)
                        {
                            fieldInfo.SetValue(propContainer, (int)val);
                            propContainer.SetMissing(fieldInfo.Name, false);
                        }
                    }
                    else if (fieldInfo.FieldType == typeof(uint))
                    {
                        // pseudo support for unit: convert int to byte-array and read as uint
                        val = node.Read(name, typeof(int));
                        if (val != null)
                        {
                            byte[] byteVal = BitConverter.GetBytes((int)val);
                            uint uintval = BitConverter.ToUInt32(byteVal, 0);
                            fieldInfo.SetValue(propContainer, uintval);
                            propContainer.SetMissing(fieldInfo.Name, false);
                        }
                    }
                    else if (fieldInfo.FieldType == typeof(string))
                    {
                        val = node.Read(name, typeof(string));
                        if (val != null)
                        {
                            fieldInfo.SetValue(propContainer, (string)val);
                            propContainer.SetMissing(fieldInfo.Name, false);
                        }
                    }
                    else if (fieldInfo.FieldType == typeof(byte[]))
                    {
                        val = node.Read(name, typeof(byte[]));
                        if (val != null)
                        {
                            fieldInfo.SetValue(propContainer, (byte[])val);
                            propContainer.SetMissing(fieldInfo.Name, false);
                        }
                    }
                    // An index counts as present if any single one of its fields exists, which is
                    // what ends the loops in LoadProperties and SaveProperties.
                    bSuccess |= (val != null);
                }
            }
            catch
            {
                return false;
            }
            return bSuccess;
        }
		#endregion

        #region Copy job properties
		/// <summary>
		/// copies all source container property values over to the target container
		/// </summary>
		/// <param name="source">job properties container containing the properties to copy</param>
		/// <param name="target">job properties container in that the properties are copied to</param>
		/// <returns>true, if the properties have been successfully copied, false otherwise</returns>
        public static bool CopyProperties(IPropertyContainer source, IPropertyContainer target)
		{
			FieldInfo[] fieldInfos = source.GetType().GetFields();
			try
			{
                foreach (FieldInfo fieldInfo in fieldInfos)
				{
					if (fieldInfo.IsInitOnly) continue;	// constants
					if (fieldInfo.IsStatic) continue;	// static fields
					
					// barcode list deserves special treatment to prevent reference copying
					if (fieldInfo.FieldType == typeof(BindingList<JobProperties.BarcodeDef>))
					{
                        BindingList<JobProperties.BarcodeDef> barList = fieldInfo.GetValue(source) as BindingList<JobProperties.BarcodeDef>;
                        BindingList<JobProperties.BarcodeDef> barListClone = new BindingList<JobProperties.BarcodeDef>();
						
						// perform deep copy of barcode list into target container
						foreach (JobProperties.BarcodeDef barcode in barList)
						{
							barListClone.Add(new JobProperties.BarcodeDef(barcode));
						}
						fieldInfo.SetValue(target, barListClone);
					}
                    else if (fieldInfo.FieldType == typeof(BindingList<JobProperties.OcrZoneDef>))
                    {
                        BindingList<JobProperties.OcrZoneDef> ocrList = fieldInfo.GetValue(source) as BindingList<JobProperties.OcrZoneDef>;
                        BindingList<JobProperties.OcrZoneDef> ocrListClone = new BindingList<JobProperties.OcrZoneDef>();

                        // perform deep copy of ocr list into target container
                        foreach (JobProperties.OcrZoneDef ocrZone in ocrList)
                        {
                            ocrListClone.Add(new JobProperties.OcrZoneDef(ocrZone));
                        }
                        fieldInfo.SetValue(target, ocrListClone);
                    }
					else
					{
						// All other fields, including arrays and nullable values, are assigned
						// directly, so reference-type values end up shared between source and
						// target.
						fieldInfo.SetValue(target, fieldInfo.GetValue(source));
					}
				}
			}
			catch
			{
				return false;
			}
			return true;
		}
        #endregion

        #region Save Job properties to registry

		/// <summary>
		/// write job properties container to registry
		/// </summary>
		/// <param name="propContainer">properties container object</param>
		/// <param name="node">registry node to write to</param>
		/// <returns>true if the properties have been saved successfully, false otherwise</returns>
		public static bool SaveProperties(IPropertyContainer propContainer, RegistryNode node)
		{
            BindingList<JobProperties.BarcodeDef> barcodeList = null;
            FieldInfo[] fieldInfos = propContainer.GetType().GetFields();
            try
            {
                foreach (FieldInfo fieldInfo in fieldInfos)
                {
                    string name = fieldInfo.Name;
                    // Deprecated entries are deleted before the constant and static checks, so a
                    // marked constant or static field is still removed from the node.
                    if (FieldRemoveFromRegistry(fieldInfo))
                    {
                        node.Delete(fieldInfo.Name);
                    }
                    else
                    {
                        if (fieldInfo.IsInitOnly) continue;	// constants
                        if (fieldInfo.IsStatic) continue;	// static fields
                        if (FieldIgnoredForRegistry(fieldInfo)) continue; // not to be saved
                        if (FieldReadonlyInRegistry(fieldInfo)) continue; // not to be saved
                        // Create-only values are written only if the node lacks them, so later
                        // saves never overwrite them.
                        if (FieldCreateOnlyInRegistry(fieldInfo))
                        {
                            // if the registry key does not already exist the key and value
                            // should be written initially - otherwise not
                            object val = node.Read(fieldInfo.Name, fieldInfo.FieldType);
                            if (val != null) continue;
                        }

						if (fieldInfo.FieldType == typeof(BindingList<JobProperties.OcrZoneDef>))
						{
                            // save all OCR zones to registry
                            BindingList<JobProperties.OcrZoneDef> ocrList = fieldInfo.GetValue(propContainer) as BindingList<JobProperties.OcrZoneDef>;
                            int index = 0;
                            foreach (JobProperties.OcrZoneDef ocrZone in ocrList)
                            {
                                // Entries are written as zero-based indexed keys; the plain-named
                                // form that LoadProperties tries first is never written here.
                                SaveIndexedProperties(ocrZone, node, index++);
                            }
                            // delete remaining OCR zones from registry that may have been saved before
                            JobProperties.OcrZoneDef dummyOcrZone = new JobProperties.OcrZoneDef();
                            // Stale higher indexes left by an earlier, longer list are removed
                            // until an index with no stored fields is reached.
                            while (LoadIndexedProperties(dummyOcrZone, node, index))
                            {
                                RemoveIndexedProperties(dummyOcrZone, node, index++);
                            }
						}
						else if (fieldInfo.FieldType == typeof(BindingList<JobProperties.BarcodeDef>))
						{
							// barcode list deserves special treatment
                            barcodeList = fieldInfo.GetValue(propContainer) as BindingList<JobProperties.BarcodeDef>;
							int index = 0;

                            // loop through all barcodes in the list: created indexed registry entries (Barcode0, Barcode1) for each barcode 
                            // depending on the original field name (Barcode)
                            foreach (JobProperties.BarcodeDef barcode in barcodeList)
                            {
								SaveIndexedProperties(barcode, node, index++);
							}

							// delete remaining barcode indexed registry entries if there are any left (from previous settings)
							JobProperties.BarcodeDef dummyBarcode = new JobProperties.BarcodeDef();
							// The same cleanup as for OCR zones: the dummy object only supplies
							// field names, and its values are overwritten by each load.
							while (LoadIndexedProperties(dummyBarcode, node, index))
							{
								RemoveIndexedProperties(dummyBarcode, node, index++);
							}
						}
                        else if (System.Nullable.GetUnderlyingType(fieldInfo.FieldType)!=null && fieldInfo.GetValue(propContainer)==null)
						{
							node.Delete(fieldInfo.Name);
						}
						else
						{
                            // save normal job properties (not barcode or OCR zones)
                            node.SetValue(fieldInfo.Name, fieldInfo.GetValue(propContainer));
						}
					}
				}
			}
			catch
			{
				return false;
			}
			return true;
		}


        /// <summary>
        /// save job properties to registry by creating indexed entries (e.g. Barcode0, Barcode1), based on a 
        /// certain already defined or newly loaded object (of JobProperties.BarcodeDef or JobProperties.OcrZoneDef)
        /// </summary>
        /// <param name="propContainer">properties container object</param>
        /// <param name="node">registry node to write to</param>
        /// <param name="index">index appends to the entries written</param>
        /// <returns>true if the properties have been saved successfully, false otherwise</returns>
        private static bool SaveIndexedProperties(IPropertyContainer propContainer, RegistryNode node, int index)
        {
            FieldInfo[] fieldInfos = propContainer.GetType().GetFields();
            try
            {
                foreach (FieldInfo fieldInfo in fieldInfos)
                {
                    string name = string.Format("{0}{1}", fieldInfo.Name, index);
                    // Deprecated indexed entries are deleted with the index suffix, e.g.
                    // "Barcode2".
                    if (FieldRemoveFromRegistry(fieldInfo))
                    {
                        node.Delete(name);
                    }
                    else
                    {
                        if (fieldInfo.IsInitOnly) continue;     // constant
                        if (fieldInfo.IsStatic) continue;	    // static field
                        if (FieldIgnoredForRegistry(fieldInfo)) continue; // not to be saved
                        if (FieldReadonlyInRegistry(fieldInfo)) continue; // not to be saved
                        if (FieldCreateOnlyInRegistry(fieldInfo))
                        {
                            // if the registry key does not already exist the key and value
                            // should be written initially - otherwise not
                            object val = node.Read(name, fieldInfo.FieldType);
                            if (val != null) continue;
                        }
                        node.SetValue(name, fieldInfo.GetValue(propContainer));
                    }
                }
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// delete job properties from registry that have a certain index (e.g. Barcode2, Barcode4)
        /// </summary>
        /// <param name="propContainer">properties container object</param>
        /// <param name="node">registry node to write to</param>
        /// <param name="index">index of entries to delete</param>
        /// <returns>true if the properties have been removed successfully, false otherwise</returns>
        private static bool RemoveIndexedProperties(IPropertyContainer propContainer, RegistryNode node, int index)
        {
			
            FieldInfo[] fieldInfos = propContainer.GetType().GetFields();
            try
            {
                foreach (FieldInfo fieldInfo in fieldInfos)
                {
                    string name = string.Format("{0}{1}", fieldInfo.Name, index);
                    if (fieldInfo.IsInitOnly) continue;	// constants
                    if (fieldInfo.IsStatic) continue;	// static fields
                    if (FieldIgnoredForRegistry(fieldInfo)) continue; // not to be saved
                    if (FieldReadonlyInRegistry(fieldInfo)) continue; // not to be saved
                    // Create-only entries that already exist are kept, so they are never removed
                    // from the node.
                    if (FieldCreateOnlyInRegistry(fieldInfo))
                    {
                        // if the registry key does not already exist the key and value
                        // should be written initially - otherwise not
                        object val = node.Read(name, fieldInfo.FieldType);
                        if (val != null) continue;
                    }
                    node.Delete(name);
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
		#endregion

        #region Save Job properties to file

		/// <summary>
		/// write all job properties into a text-file, using a text writer
		/// format: keyname<space>myvalue
		/// wrap value in quotes, quote itself is # (escape sequence),
		/// # is escape sequence as well, #0D = \r, #0A = \n
		/// </summary>
        /// <param name="propContainer">properties container object</param>
        /// <param name="writer">TextWriter to write the serialized Job-Properties to</param>
        public static void WriteProperties(IPropertyContainer propContainer, TextWriter writer)
		{
			FieldInfo[] fieldInfos = propContainer.GetType().GetFields();
			foreach (FieldInfo fieldInfo in fieldInfos)
			{
				if (fieldInfo.IsInitOnly) continue;	// constants
				if (fieldInfo.IsStatic) continue;	// static fields
				if (FieldIgnoredForFiles(fieldInfo)) continue; // not to be saved
				if (FieldReadOnlyInFiles(fieldInfo)) continue; // not to be saved

                // List entries are written with zero-based suffixes, in the order that
                // SetIndexedProperty requires when the file is read back.
                if (fieldInfo.FieldType == typeof(BindingList<JobProperties.BarcodeDef>))
				{
                    // get barcode properties from list
                    BindingList<JobProperties.BarcodeDef> barList = fieldInfo.GetValue(propContainer) as BindingList<JobProperties.BarcodeDef>;
					int index = 0;
					foreach (JobProperties.BarcodeDef barcode in barList)
					{
						WriteIndexedProperties(barcode, writer, index++);
					}
				}	
                else if (fieldInfo.FieldType == typeof(BindingList<JobProperties.OcrZoneDef>))
                {
                    BindingList<JobProperties.OcrZoneDef> ocrList = fieldInfo.GetValue(propContainer) as BindingList<JobProperties.OcrZoneDef>;
                    int index = 0;
                    foreach (JobProperties.OcrZoneDef ocrZone in ocrList)
                    {
                        WriteIndexedProperties(ocrZone, writer, index++);
                    }
                }
				else
				{
					// The serializer returns an empty string, not null, for unsupported types, so
					// such fields are written as "Name " with no value and never raise this
					// exception.
					string strValue = SerializeJobValue(fieldInfo.FieldType, fieldInfo.GetValue(propContainer));
					if (strValue == null)
					{
						// This is thrown to the caller; there is no catch here, so lines already
						// written stay in the writer.
						throw new Exception("Failed to serialize job property '" + fieldInfo.Name + "'");
					}

					writer.WriteLine("{0} {1}", fieldInfo.Name, strValue);
				}
			}
		}

        /// <summary>
        /// write all job properties into a text-file (same as WriteProperties) but appending a certain index to the key name.
        /// format: keyname<space>myvalue
        /// wrap value in quotes, quote itself is # (escape sequence),
        /// # is escape sequence as well, #0D = \r, #0A = \n
        /// the index is appended after the key name (e.g. Barcode2)
        /// </summary>
        /// <param name="propContainer">properties container object</param>
        /// <param name="writer">TextWriter to write the serialized Job-Properties to</param>
        /// <param name="index">index of Barcode object or OCR zone item</param>
        private static void WriteIndexedProperties(IPropertyContainer propContainer, TextWriter writer, int index)
        {
            FieldInfo[] fieldInfos = propContainer.GetType().GetFields();
            foreach (FieldInfo fieldInfo in fieldInfos)
            {
                string name = string.Format("{0}{1}", fieldInfo.Name, index);
                if (fieldInfo.IsInitOnly) continue;	// constants
                if (fieldInfo.IsStatic) continue;	// static fields
                if (FieldIgnoredForFiles(fieldInfo)) continue; // not to be saved
                if (FieldReadOnlyInFiles(fieldInfo)) continue; // not to be saved

                string strValue = SerializeJobValue(fieldInfo.FieldType, fieldInfo.GetValue(propContainer));
				if (strValue == null)
				{
					throw new Exception("Failed to serialize job property '" + name + "'");
				}

                writer.WriteLine("{0} {1}", name, strValue);
            }
        }

        /// <summary>
        /// string-serialize job value to make sure it can be written to text-file and parsed later
        /// </summary>
        /// <param name="type">return value for the type of the passed-in variable</param>
        /// <param name="value">variable whose content must be converted to string</param>
        /// <returns>serialized value</returns>
		private static string SerializeJobValue(Type type, object value)
		{
			if (type == typeof(string))
			{
				// Quotes are added before escaping, so a quote inside the value is not escaped.
				// The reader takes the text up to the last quote on the line.
				string serializedValue = "\"" + value + "\"";
				// "#" is doubled first so that the "#0D"/"#0A" produced next cannot be mistaken
				// for literal text. Example: "a#b\r" becomes "\"a##b#0D\"".
				serializedValue = serializedValue.Replace("#", "##");
				serializedValue = serializedValue.Replace("\r","#0D");
				serializedValue = serializedValue.Replace("\n","#0A");
				return serializedValue;
			}
			else if (type == typeof(bool))
			{
				// Written as 1/0 so that SetProperty's integer path reads it back.
				return ((bool)value) ? "1":"0";
			}
			else if ((type == typeof(Int32)) || (type == typeof(Int64)) || (type == typeof(UInt32)))
			{
				return value.ToString();
			}
			return string.Empty;
		}
        #endregion

        #region Load Job properties from file

		/// <summary>
		/// tries to parse a job-property value from a string containing a serialized value
		/// </summary>
		/// <param name="serializedValue">string that has to be parsed</param>
        /// <param name="parsedValue">parsed value</param>
		/// <returns>true on success, false otherwise</returns>
		private static bool ParseSerializedJobValue(string serializedValue, out string parsedValue)
		{
            // Surrounding separator characters are trimmed so the leading quote check sees the
            // first real character.
            serializedValue = serializedValue.Trim(JobProperties.KEY_VAL_SEP);
			if (serializedValue.Length > 0)
			{
				if (serializedValue[0] == '\"')
				{
					// string values are wrapped into quotes
					int quotePos = serializedValue.LastIndexOf('\"');
					if (quotePos > 0)
					{
						parsedValue = serializedValue.Substring(1, quotePos-1);
						// Unescaping runs in the reverse order, with "##" last. A literal "##0D"
						// is written as "####0D" and reads back as "##0D" rather than "#\r",
						// because "#0D" is matched first inside "####0D".
						parsedValue = parsedValue.Replace("#0D","\r");
						parsedValue = parsedValue.Replace("#0A","\n");
						parsedValue = parsedValue.Replace("##","#");
						return true;
					}
				}
				else
				{
					// assume all other values are integers
					long longValue;
					// Unquoted values must fit in a long, so text such as True is rejected here
					// even though SetProperty could parse it.
					if (long.TryParse(serializedValue, out longValue))
					{
						parsedValue = serializedValue;
						return true;
					}
				}
			}
			
			// keyvalue could not be parsed, return null
			parsedValue = null;
			return false;
		}

		/// <summary>
		/// checks whether a line starts a job definition
		/// </summary>
		private static bool IsJobDefinitionStart(string line)
		{
			return line.StartsWith(JobProperties.PDF_FILE_ID_MAESTRO_UTF8) || line.StartsWith(JobProperties.PDF_FILE_ID_MAESTRO_ANSI);
		}

		/// <summary>
		/// Check if the header indicates a serialized job file.
		/// </summary>
		/// <param name="headerLine">first line in the serialized file</param>
		/// <param name="isAnsi">returns true if file is encoded ansi, false otherwise</param>
		/// <returns>true if serialized job file format is recognized, false otherwise</returns>
		public static bool CheckSerializedJobFileHeader( string headerLine, out bool isAnsi)
		{
			isAnsi = false;
            if (headerLine.StartsWith(JobProperties.PDF_FILE_ID_MAESTRO_UTF8))
            {
                return true;
            }
            if (headerLine.StartsWith(JobProperties.PDF_FILE_ID_MAESTRO_ANSI))
            {
                isAnsi = true;
                return true;
            }
			return false;
		}

		/// <summary>
		/// reads all serialized jobs from a stream
		/// </summary>
        /// <param name="reader">stream reader to create serialized Job-Properties from</param>
        /// <returns>list of the jobs read</returns>
		public static IList<JobData> ReadSerializedJobs(StreamReader reader)
		{
            List<JobData> jobs = new List<JobData>();
			
			while(true)
			{
				// Each job starts from a copy of the default job's properties, so keys absent from
				// the file keep their default values while still being marked missing.
				JobProperties job = new JobProperties(JobEntryList.DefaultJobData.Properties);
				job.SetAllMissing(true);

				// Reading stops at the first job that yields no properties, which includes the end
				// of the stream.
				if (!ReadSerializedJob(ref job, reader))
					break;

                // Every imported job gets a new id, so importing the same file twice gives
                // distinct jobs.
                job.guid = Guid.NewGuid().ToString();
				JobData jobData = new JobData(job);
				jobData.DisplayStatus = JobDisplayStatus.New;

				// support migration for properties which have been added in later versions
                jobData.Properties.MigrateProperties();

                // encrypt password-parameters
                jobData.Properties.EncryptPasswords();

				jobs.Add(jobData);
			}
			return jobs;
		}

		/// <summary>
		/// reads a serialized job definition from a stream
		/// </summary>
        /// <param name="propContainer">properties container object</param>
        /// <param name="reader">stream reader to create serialized Job-Properties from</param>
        /// <returns>true on success, false otherwise</returns>
		public static bool ReadSerializedJob(ref JobProperties propContainer, StreamReader reader)
		{
			int numProps = 0;
			try
			{
				string line;
				while( (line = reader.ReadLine()) != null)
				{
					line = line.Trim();
					if (line.Length == 0) continue; // skip empty lines
					// Any trimmed line starting with '#' is a comment, so a key cannot start with
					// '#'.
					if (line[0] == '#') continue; // skip comment lines

					if (IsJobDefinitionStart(line))
                    {
						// A second header after properties have been read ends this job. That
						// header line is already consumed, so the next call starts directly with
						// the following job's properties.
						if (numProps > 0)
						{
							break;
						}
						continue;
					}

					// tokenize
                    string[] tokens = line.Split(JobProperties.KEY_VAL_SEP,2,StringSplitOptions.RemoveEmptyEntries);

					string value;
					if ((tokens.Length == 2) && ParseSerializedJobValue(tokens[1], out value))
					{
						// tokens got parsed; value is in string format, so we need
						// to cast it into the correct format - in order to do this
						// we try to retrieve an indexed property name (Barcode1 --> Barcode)
						// from the current key name
						SetProperty(propContainer, tokens[0], value);
						// The count increases even when SetProperty rejects the key or value, so
						// one unknown but well-formed line is enough to make the job count as
						// read.
						numProps++;
					}
				}
			}
			catch(Exception)
			{
				return false;
			}

			return numProps > 0;
		}
		#endregion
	}
}
