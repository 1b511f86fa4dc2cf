/*
 * Holds the settings of one stamp item as plain properties over private fields, with no validation
 * or conversion in any accessor. The constructor creates the four colour mask range objects, so a
 * new item never exposes null ranges.
 */
namespace LORROTRO.PdfGUI
{
	internal class clsCVStampItem
	{

		private float mvarscaleX;
		public float scaleX
		{
			get
			{
				return mvarscaleX;
			}
			set
			{
				mvarscaleX = value;
			}
		}
		private float mvarscaleY;
		public float scaleY
		{
			get
			{
				return mvarscaleY;
			}
			set
			{
				mvarscaleY = value;
			}
		}
		private float mvaroffsetX;
		public float offsetX
		{
			get
			{
				return mvaroffsetX;
			}
			set
			{
				mvaroffsetX = value;
			}
		}
		private float mvaroffsetY;
		public float offsetY
		{
			get
			{
				return mvaroffsetY;
			}
			set
			{
				mvaroffsetY = value;
			}
		}
		private string mvarfilename;
		public string filename
		{
			get
			{
				return mvarfilename;
			}
			set
			{
				mvarfilename = value;
			}
		}
		private short mvarcolorLevel;
		public short colorLevel
		{
			get
			{
				return mvarcolorLevel;
			}
			set
			{
				mvarcolorLevel = value;
			}
		}
		/// <summary>
		/// This field backs widthUnits; heightUnits, XUnits and YUnits each have their own field.
		/// </summary>
		private short mvarunits;
		public short widthUnits
		{
			get
			{
				return mvarunits;
			}
			set
			{
				mvarunits = value;
			}
		}
		private bool mvaruseMask;
		public bool useMask
		{
			get
			{
				return mvaruseMask;
			}
			set
			{
				mvaruseMask = value;
			}
		}
		private short mvaralternation;
		public short alternation
		{
			get
			{
				return mvaralternation;
			}
			set
			{
				mvaralternation = value;
			}
		}
		private short mvarfirstPage;
		public short firstPage
		{
			get
			{
				return mvarfirstPage;
			}
			set
			{
				mvarfirstPage = value;
			}
		}
		private short mvarlastPage;
		public short lastPage
		{
			get
			{
				return mvarlastPage;
			}
			set
			{
				mvarlastPage = value;
			}
		}
		/// <summary>
		/// The four range fields start out null and are filled by Class_Initialize_Renamed through
		/// the property setters. A setter can later replace one with any value, including null.
		/// </summary>
		private DataStructures.clsCVColorMaskRange mvarredRange;
		public DataStructures.clsCVColorMaskRange redRange
		{
			get
			{
				return mvarredRange;
			}
			set
			{
				mvarredRange = value;
			}
		}
		private DataStructures.clsCVColorMaskRange mvargreenRange;
		public DataStructures.clsCVColorMaskRange greenRange
		{
			get
			{
				return mvargreenRange;
			}
			set
			{
				mvargreenRange = value;
			}
		}
		private DataStructures.clsCVColorMaskRange mvarblueRange;
		public DataStructures.clsCVColorMaskRange blueRange
		{
			get
			{
				return mvarblueRange;
			}
			set
			{
				mvarblueRange = value;
			}
		}
		private DataStructures.clsCVColorMaskRange mvargrayRange;
		public DataStructures.clsCVColorMaskRange grayRange
		{
			get
			{
				return mvargrayRange;
			}
			set
			{
				mvargrayRange = value;
			}
		}
		private short mvarheightUnits;
		public short heightUnits
		{
			get
			{
				return mvarheightUnits;
			}
			set
			{
				mvarheightUnits = value;
			}
		}
        private short mvarXUnits;
		public short XUnits
		{
			get
			{
				return mvarXUnits;
			}
			set
			{
				mvarXUnits = value;
			}
		}
        private short mvarYUnits;
		public short YUnits
		{
			get
			{
				return mvarYUnits;
			}
			set
			{
				mvarYUnits = value;
			}
		}
		private void Class_Initialize_Renamed()
		{
			redRange = new DataStructures.clsCVColorMaskRange();
			greenRange = new DataStructures.clsCVColorMaskRange();
			blueRange = new DataStructures.clsCVColorMaskRange();
			grayRange = new DataStructures.clsCVColorMaskRange();
		}
		/// <summary>
		/// The constructor's only work is the initializer call, so every range property holds its
		/// own new object, numeric fields stay at zero, useMask is false and filename is null.
		/// </summary>
		public clsCVStampItem() : base()
		{
			Class_Initialize_Renamed();
		}
	}
}
