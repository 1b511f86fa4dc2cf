using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Evviria.Common.Utilities.Win32;
using Evviria.Common.Utilities.IO;


namespace Evviria.Common.Utilities.Imaging
{
    /// <summary>
    /// A utility class for manipulating images.
    /// </summary>
    public abstract class BitmapManipulation
    {
        /// <summary>
        /// This is static, so changing it affects every later rotation in the process.
        /// </summary>
        private static Color _backgroundColor = Color.White;

        public static Color BackgroundColor
        {
            get { return _backgroundColor; }
            set { _backgroundColor = value; }
        }

        /// <summary>
        /// Create a new bitmap of the given bitmap rotated by an angle.
        /// </summary>
        /// <remarks>
        /// This routine allows a client to
        /// rotate a bitmap by any angle, providing a clockwise rotation for a positive angle and a 
        /// counter clockwise rotation for a negative angle.
        /// </remarks>
        /// <param name="bitmap">The bitmap to rotate.</param>
        /// <param name="angle">The angle to rotate the image by.</param>
        /// <returns>The rotate image.</returns>
        public static Bitmap RotateBitmap(Bitmap bitmap, float angle)
        {

            // Create a rectangle the size of the original image.
            RectangleF rect = new RectangleF(0, 0, bitmap.Width, bitmap.Height);

            // Compute the bounds of the rotated rectangle.
            RectangleF newBounds = RectangleF.Empty;
            using (Matrix matrix = new Matrix())
            {
                // Rotating about the centre, then measuring the bounds, gives the enclosing box.
                // For example, 100x50 turned 90° gives bounds of 50x100 at (25,-25).
                matrix.RotateAt(angle, new PointF(rect.Width / 2, rect.Height / 2));
                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddRectangle(rect);
                    newBounds = path.GetBounds(matrix);
                }
            }

            // Create a bitmap large enough to hold the rotated image.
            Bitmap rotatedBitmap = new Bitmap((int)Math.Ceiling(newBounds.Width), (int)Math.Ceiling(newBounds.Height));
            // Copying the DPI keeps the rotated image at the same physical size when drawn.
            rotatedBitmap.SetResolution(bitmap.HorizontalResolution, bitmap.VerticalResolution);
            using (Graphics graphics = Graphics.FromImage(rotatedBitmap))
            {
                // We will start drawing at origin (0, 0).  Subsequent transformation will place us at our desired location.
                using (Brush brush = new SolidBrush(_backgroundColor))
                {
                    // Corners not covered by the rotated image keep this colour, because the new
                    // bitmap is larger than the source.
                    graphics.FillRectangle(brush, 0, 0, rotatedBitmap.Width, rotatedBitmap.Height);
                }

                using (Matrix matrix = graphics.Transform)
                {
                    matrix.RotateAt(angle, new PointF(newBounds.Width / 2, newBounds.Height / 2));
                    // Graphics.Transform returns a copy, so the changed matrix must be assigned
                    // back to take effect.
                    graphics.Transform = matrix;
                }

                // Draw the rotated image.
                graphics.DrawImage(bitmap, -newBounds.X, -newBounds.Y);

                // The caller owns the returned bitmap and must dispose it. The source bitmap is
                // untouched.
                return rotatedBitmap;
            }
        }
    }
}
