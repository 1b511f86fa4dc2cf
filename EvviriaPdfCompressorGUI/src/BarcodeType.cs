/*
 * Lists the barcode types a user can choose, each tagged with the localization key for its display
 * name. The numbers are set explicitly and have gaps, so a member's value can't be worked out from
 * its position.
 */
using System.Windows.Forms;

using Evviria.Common;
using Evviria.Common.Utilities;
using Evviria.Common.Utilities.ComponentModel;
using Evviria.PdfCompressor.GUI.Resources;

namespace Evviria.PdfCompressor.GUI
{
	public enum BarcodeType
	{
		/// <summary>
		/// Autodetect is 0, so an unset or default BarcodeType means autodetect.
		/// </summary>
		[LocalizationKey("NAME_OCR_BARCODETYPE_AUTODETECT")]
		Autodetect = 0,
		[LocalizationKey("NAME_OCR_BARCODETYPE_CODABAR")]
		Codabar = 1,
		[LocalizationKey("NAME_OCR_BARCODETYPE_CODE_39")]
		Code39 = 2,
		[LocalizationKey("NAME_OCR_BARCODETYPE_CODE_93")]
		Code93 = 3,
		[LocalizationKey("NAME_OCR_BARCODETYPE_CODE_128")]
		Code128 = 4,
		/// <summary>
		/// Numbering jumps from 4 to 7 here; 5 and 6 are unused.
		/// </summary>
		[LocalizationKey("NAME_OCR_BARCODETYPE_IATA_2_OF_5")]
		IATA2of5 = 7,
		[LocalizationKey("NAME_OCR_BARCODETYPE_INDUSTRIAL_2_OF_5")]
		Industrial2of5 = 8,
		[LocalizationKey("NAME_OCR_BARCODETYPE_INTERLEAVED_2_OF_5")]
		Interleaved2of5 = 9,
		[LocalizationKey("NAME_OCR_BARCODETYPE_MATRIX_2_OF_5")]
		Matrix2of5 = 10,
		[LocalizationKey("NAME_OCR_BARCODETYPE_POSTNET")]
		PostNet = 11,
		[LocalizationKey("NAME_OCR_BARCODETYPE_UCC128")]
		UCC128 = 12,
		[LocalizationKey("NAME_OCR_BARCODETYPE_UPC_E")]
		UPCE = 13,
		[LocalizationKey("NAME_OCR_BARCODETYPE_UPC_A")]
		UPCA = 14,
		[LocalizationKey("NAME_OCR_BARCODETYPE_PATCH")]
		Patch = 15,
		[LocalizationKey("NAME_OCR_BARCODETYPE_PDF417")]
		PDF417 = 16,
		/// <summary>
		/// Numbering jumps from 16 to 18; 17 is unused.
		/// </summary>
		[LocalizationKey("NAME_OCR_BARCODETYPE_DATAMATRIX")]
		DataMatrix = 18,
		[LocalizationKey("NAME_OCR_BARCODETYPE_QRCODE")]
		QRCode = 19,
		[LocalizationKey("NAME_OCR_BARCODETYPE_EAN")]
		EAN = 20,
		/// <summary>
		/// Extended Code 39 is its own member with its own key, separate from Code39.
		/// </summary>
		[LocalizationKey("NAME_OCR_BARCODETYPE_CODE_39_EXT")]
		Code39_Ext = 21
	}
}
