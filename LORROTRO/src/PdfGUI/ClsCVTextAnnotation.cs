/*
 * Holds the settings of one text annotation: font, size, colour, alignment, a format string and
 * two numbering fields, each behind a plain get/set property. It also maps the annotation kind to
 * a short label and to the format string used for it. GetName and GetFormatString both depend on
 * annotType.
 */
namespace LORROTRO.PdfGUI
{
	public class clsCVTextAnnotation
	{
		private string mvarfontName;
		private short mvarfontSize;
		private int mvarcolor;
		private PdfGUIConstants.AnnotationTypeSpecifier mvarannotType;
		private string mvarannotFormat;
		/// <summary>
		/// Alignment is kept as a short and converted to and from AlignmentType in the alignment
		/// property.
		/// </summary>
		private short mvaralignment;
		private short mvarnumDigits;
		private short mvarstartNumber;
		public clsCVTextAnnotation()
		{
		}
		public short startNumber
		{
			get
			{
				short startNumber = default;
				startNumber = mvarstartNumber;
				return startNumber;
			}
			set
			{
				mvarstartNumber = value;
			}
		}
		public short numDigits
		{
			get
			{
				short numDigits = default;
				numDigits = mvarnumDigits;
				return numDigits;
			}
			set
			{
				mvarnumDigits = value;
			}
		}
		public PdfGUIConstants.AlignmentType alignment
		{
			get
			{
				PdfGUIConstants.AlignmentType alignment = default;
				alignment = (PdfGUIConstants.AlignmentType)mvaralignment;
				return alignment;
			}
			set
			{
				// The checked cast throws OverflowException for an enum value outside the short
				// range.
				mvaralignment = checked((short)value);
			}
		}
		public string annotFormat
		{
			get
			{
				string annotFormat = default;
				annotFormat = mvarannotFormat;
				return annotFormat;
			}
			set
			{
				mvarannotFormat = value;
			}
		}
		public PdfGUIConstants.AnnotationTypeSpecifier annotType
		{
			get
			{
				PdfGUIConstants.AnnotationTypeSpecifier annotType = default;
				annotType = mvarannotType;
				return annotType;
			}
			set
			{
				mvarannotType = value;
			}
		}
		public int color
		{
			get
			{
				int color = default;
				color = mvarcolor;
				return color;
			}
			set
			{
				mvarcolor = value;
			}
		}
		public short fontSize
		{
			get
			{
				short fontSize = default;
				fontSize = mvarfontSize;
				return fontSize;
			}
			set
			{
				mvarfontSize = value;
			}
		}
		public string fontName
		{
			get
			{
				string fontName = default;
				fontName = mvarfontName;
				return fontName;
			}
			set
			{
				mvarfontName = value;
			}
		}
		/// <summary>
		/// Maps the four known kinds to "date", "page", "bates" and "custom", and any other value
		/// gives an empty string.
		/// </summary>
		public string GetName()
		{
			string GetName = default;
			string result = "";
			switch (annotType)
			{
				case PdfGUIConstants.AnnotationTypeSpecifier.ANNOT_DATE:
					{
						result = "date";
						break;
					}
				case PdfGUIConstants.AnnotationTypeSpecifier.ANNOT_PAGENUM:
					{
						result = "page";
						break;
					}
				case PdfGUIConstants.AnnotationTypeSpecifier.ANNOT_BATES:
					{
						result = "bates";
						break;
					}
				case PdfGUIConstants.AnnotationTypeSpecifier.ANNOT_CUSTOM:
					{
						result = "custom";
						break;
					}
			}
			GetName = result;
			return GetName;
		}
		/// <summary>
		/// Bates annotations get a backslash put before the stored format, e.g. a format "ABC"
		/// becomes "\ABC". Every other kind returns annotFormat unchanged.
		/// </summary>
		public string GetFormatString()
		{
			string GetFormatString = default;
			string result = "";
			if (annotType == PdfGUIConstants.AnnotationTypeSpecifier.ANNOT_BATES)
			{
				result = @"\" + annotFormat;
			}
			else
			{
				result = annotFormat;
			}
			GetFormatString = result;
			return GetFormatString;
		}
	}
}
