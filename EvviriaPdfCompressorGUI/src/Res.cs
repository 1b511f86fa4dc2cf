using System.Drawing;

namespace Evviria.PdfCompressor.GUI.Resources
{
	/// <summary>
	/// Product constants of the GUI and the lookup that CaptionManager and the about dialog use as
	/// their localization handler. Texts come from Strings, in the culture Strings.Culture names.
	/// </summary>
	internal abstract class Res
	{
		public static string PRODUCTNAME = Strings.APP_NAME_MAESTRO;
		public static string PRODUCTNUMBER = "EVV-MAESTRO";
		public static string COPYRIGHT = "(c) 2017 Evviria Europe GmbH";
		public static string WEBSITE = "http://www.evviria.example";
		public static string PDFCE_BASE_URL = WEBSITE + "/pdfcompressor/";
		public static string SUPPORT_EMAIL = "pdf_compressor@evviria.com";
		public static string MANUAL_FILE_NAME = Strings.NAME_HANDBOOK_FILE_MAESTRO;
		public static Color ACCENT_COLOR = Color.FromArgb(2, 81, 151);

		#region Res methods

		/// <summary>
		/// Returns the text of a Strings key; "PRODUCTNAME", which designer captions and the about
		/// dialog ask for, is the product name. Null when the key is unknown.
		/// </summary>
		public static string GetString(string name)
		{
			if (name == "PRODUCTNAME")
				return PRODUCTNAME;
			// A null culture makes the resource manager use the current thread's UI culture.
			return Strings.ResourceManager.GetString(name, Strings.Culture);
		}

		#endregion
	}
}
