/*
 * A FontConverter that reports no sub-properties, so a property grid shows a Font as one value
 * without expandable parts.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace Evviria.Common.Utilities.ComponentModel
{
    public class SimplifiedFontConverter : FontConverter
    {
        public override PropertyDescriptorCollection GetProperties( ITypeDescriptorContext context, object value, System.Attribute[] attributes )
        {
            return null;
        }
        public override bool GetPropertiesSupported( ITypeDescriptorContext context )
        {
            return false;
        }
    }
}
