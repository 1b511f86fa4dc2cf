/*
 * Describes an OCR language whose values are set only in the constructor. Equality and hashing
 * look at Id alone, so two instances with the same Id but different names or Continents compare
 * equal and fall into the same hash bucket.
 */
using System;
using System.Xml.Serialization;

namespace Evviria.PdfCompressor.GUI
{
    public class OcrLanguage: IEquatable<OcrLanguage>
    {
		#region Constructors

        public OcrLanguage(int id, string internalName, string externalName, OcrLanguageContinent continents)
		{
            InternalName = internalName;
            ExternalName = externalName;
            Continents = continents;
            Id = id;
		}


		#endregion

		#region Overrides

		public override string ToString()
		{
			return DisplayName();
		}


		#endregion

        #region Properties
        public int Id{get; private set;}
        public string InternalName{get; private set;}
        public string ExternalName{get; private set;}
        public OcrLanguageContinent Continents{get; private set;}

        #endregion

        #region Methods
        /// <summary>
        /// Falls back to InternalName only when ExternalName is null, so an empty ExternalName is
        /// still returned as is.
        /// </summary>
        public string DisplayName()
        {
            if (ExternalName != null)
                return ExternalName;
            else
                return InternalName;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            OcrLanguage obj1 = obj as OcrLanguage;
            return Equals(obj1);
        }

        /// <summary>
        /// A null other gives false; names and Continents are never compared.
        /// </summary>
        public bool Equals(OcrLanguage other)
        {
            if (other == null)
            {
                return false;
            }

            return other.Id == Id;
        }
        #endregion
    }
}
