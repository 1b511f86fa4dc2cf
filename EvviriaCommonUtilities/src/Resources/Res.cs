/*
 * Holds static product constants and looks up strings, objects and images in this assembly's
 * resources, with string and object lookups sharing one culture.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using Evviria.Common.Utilities.Properties;

namespace Evviria.Common.Utilities.Resources
{
	internal abstract class Res
	{
		public static string PRODUCTNAME = "Evviria .NET Utility Classes";
		public static Version PRODUCTVERSION = Assembly.GetEntryAssembly() == null ? 
			new Version(1, 0) : Assembly.GetEntryAssembly().GetName().Version;
		public static string PRODUCTVERSIONSTRING = 
			String.Format("{0:D}.{1:D}.{2:D2}.{3:D2}",
			PRODUCTVERSION.Major,
			PRODUCTVERSION.Minor,
			PRODUCTVERSION.Build,
			PRODUCTVERSION.Revision);
		public static string COPYRIGHT = "(c) 2017 Evviria Europe GmbH";
		public static string WEBSITE = "http://www.evviria.example";

		private static System.Resources.ResourceManager _resMgr = new System.Resources.ResourceManager(
			"Evviria.Common.Utilities.Resources.Strings",
			Assembly.GetExecutingAssembly());
		/// <summary>
		/// Null until set, in which case ResourceManager uses the current UI culture; setting it
		/// changes every later GetString and GetObject call.
		/// </summary>
		private static System.Globalization.CultureInfo _cultureInfo;

		#region Res methods

		public static string GetString(string name)
		{
			return _resMgr.GetString(name, _cultureInfo);
		}

		public static object GetObject(string name)
		{
			return _resMgr.GetObject(name, _cultureInfo);
		}

		public static Bitmap GetImage(string name)
		{
			// Uses the Properties resources, not _resMgr, and no culture; a missing or non-bitmap
			// entry yields null.
			return Properties.Resources.ResourceManager.GetObject(name) as Bitmap;
		}

		public static string GetHelpFile()
		{
			// Joins the entry assembly's folder with the localized help file name; any exception
			// yields an empty string.
			try
			{
				Uri uri = new Uri(Assembly.GetEntryAssembly().CodeBase); 
				return Path.Combine(Path.GetDirectoryName(uri.LocalPath), 
					GetString("NAME_HELPFILE"));
			}
			catch {}
			return "";
		}

		public static System.Globalization.CultureInfo CultureInfo
		{
			get{ return _cultureInfo; }
			set{ _cultureInfo = value; }
		}

		#endregion
	}
}
