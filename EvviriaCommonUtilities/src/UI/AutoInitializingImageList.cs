using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;
using System.Windows.Forms;
using Evviria.Common.Utilities.Resources;

namespace Evviria.Common.Utilities.UI
{
    /// <summary>
    /// Helps managing a System.Windows.Forms.ImageList including manipulation of the contained images.
    /// </summary>
    public class AutoInitializingImageList
    {
        /// <summary>
        /// The image operation to apply.
        /// </summary>
        public enum ImageOperation
        {
            /// <summary>
            /// No operation.
            /// </summary>
            None,

            /// <summary>
            /// Use bleach operation.
            /// </summary>
            Bleach
        }

        /// <summary>
        /// Common overlay images.
        /// </summary>
        public enum ImageOverlay
        {
            None,
            Error,
            Warning,
            Valid,
            Lock,
            Key
        }

        /// <summary>
        /// Creates an AutoInitializingImageList with given image names.
        /// </summary>
        /// <param name="imageNames">The image names of the images to add to the image list.</param>
        /// <param name="resourceManager">The resource manager to get the gived images from.</param>
        public AutoInitializingImageList(string[] imageNames, ResourceManager resourceManager)
        {
            // The first bitmap found fixes the list's color depth and image size. Later images are
            // added as they are and scaled or converted by the ImageList.
            bool firstImageFound = false;
            foreach (string imageName in imageNames)
            {
                // Get the image.
                Bitmap theBitmap = resourceManager.GetObject(imageName) as Bitmap;
                // Names that are missing, or that do not resolve to a Bitmap, are skipped without
                // error.
                if (theBitmap != null)
                {
                    if (!firstImageFound)
                    {
                        // Set the image list's properties according to the properties of the first found image.
                        switch (theBitmap.PixelFormat)
                        {
                            case PixelFormat.Format24bppRgb: _imageList.ColorDepth = ColorDepth.Depth24Bit; break;
                            case PixelFormat.Format32bppArgb: _imageList.ColorDepth = ColorDepth.Depth32Bit; break;
                            case PixelFormat.Format16bppRgb555: _imageList.ColorDepth = ColorDepth.Depth16Bit; break;
                            case PixelFormat.Format8bppIndexed: _imageList.ColorDepth = ColorDepth.Depth8Bit; break;
                            case PixelFormat.Format4bppIndexed: _imageList.ColorDepth = ColorDepth.Depth4Bit; break;
                            // Any format outside these five stops construction, but only when it
                            // occurs in the first image found.
                            default: throw new Exception("Image has an unsupported PixelFormat.");
                        }
                        _imageList.ImageSize = theBitmap.Size;
                        firstImageFound = true;
                    }

                    _imageList.Images.Add(imageName, theBitmap);
                }
            }
            // Records how many images the resources supplied. ApplyImageModification derives only
            // from these, never from variants added later.
            _origImageCount = _imageList.Images.Count;
        }

        /// <summary>
        /// Creates an AutoInitializingImageList with given image names.
        /// </summary>
        /// <param name="imageNames">The image names of the images to add to the image list.</param>
        /// <param name="transparentColor">The transparent color of the image list.</param>
        /// <param name="resourceManager">The resource manager to get the gived images from.</param>
        public AutoInitializingImageList(string[] imageNames, Color transparentColor, ResourceManager resourceManager)
            : this(imageNames, resourceManager)
        {
            _imageList.TransparentColor = transparentColor;
        }

        /// <summary>
        /// Gets the managed image list.
        /// </summary>
        public ImageList List
        {
            get { return _imageList; }
        }

        /// <summary>
        /// Creates new images in the image list derived from the original ones by adding overlays and/or manipulating the image.
        /// </summary>
        /// <param name="operation">The image manipulation to perform.</param>
        /// <param name="topLeftOverlay">The image overlay that is added to the top left of each original image.</param>
        /// <param name="topRightOverlay">The image overlay that is added to the top right of each original image.</param>
        /// <param name="bottomLeftOverlay">The image overlay that is added to the bottom left of each original image.</param>
        /// <param name="bottomRightOverlay">The image overlay that is added to the bottom right of each original image.</param>
        /// <param name="imageNamePostfix">A postfix that will be added to the original image name to form the new image name for the new image.</param>
        /// <returns>The index of the first image added to the image list.</returns>
        public int ApplyImageModification(ImageOperation operation, ImageOverlay topLeftOverlay, ImageOverlay topRightOverlay, ImageOverlay bottomLeftOverlay, ImageOverlay bottomRightOverlay, string imageNamePostfix)
        {
            // Inset of each overlay from the image edge, in pixels. Zero puts overlays flush
            // against the corners.
            int overlayOffset = 0;

            // The new images go after everything already in the list, so this count is the index
            // of the first one added.
            int firstImageIndex = _imageList.Images.Count;

            // Get the overlay images.
            Bitmap topLeftOverlayImage = GetOverlayImage(topLeftOverlay);
            Bitmap topRightOverlayImage = GetOverlayImage(topRightOverlay);
            Bitmap bottomLeftOverlayImage = GetOverlayImage(bottomLeftOverlay);
            Bitmap bottomRightOverlayImage = GetOverlayImage(bottomRightOverlay);
            // Magenta in the overlay bitmaps is made transparent so that only the badge covers the
            // base image.
            if(topLeftOverlayImage != null)
                topLeftOverlayImage.MakeTransparent(Color.Magenta);
            if (topRightOverlayImage != null)
                topRightOverlayImage.MakeTransparent(Color.Magenta);
            if (bottomLeftOverlayImage != null)
                bottomLeftOverlayImage.MakeTransparent(Color.Magenta);
            if (bottomRightOverlayImage != null)
                bottomRightOverlayImage.MakeTransparent(Color.Magenta);

            for (int i = 0; i < _origImageCount; ++i)
            {
                // Graphics.FromImage below draws into this image. Overlays are painted onto the
                // image read from the list, and the new entry is added from that image.
                Image image = _imageList.Images[i];

                // With no overlay and ImageOperation.None, no image is added and the returned
                // index points one past the last image.
                bool addImageToList = topLeftOverlayImage != null || topRightOverlayImage != null || bottomLeftOverlayImage != null || bottomRightOverlayImage != null;

                using (Graphics imageGraphics = Graphics.FromImage(image))
                {
                    // Add overlay images if there are any.
                    if (topLeftOverlayImage != null)
                        imageGraphics.DrawImageUnscaled(topLeftOverlayImage, overlayOffset, overlayOffset);
                    if (topRightOverlayImage != null)
                        imageGraphics.DrawImageUnscaled(topRightOverlayImage, Math.Max(0, image.Width - topRightOverlayImage.Width - overlayOffset), overlayOffset);
                    if (bottomLeftOverlayImage != null)
                        imageGraphics.DrawImageUnscaled(bottomLeftOverlayImage, overlayOffset, Math.Max(0, image.Height - bottomLeftOverlayImage.Height - overlayOffset));
                    if (bottomRightOverlayImage != null)
                        imageGraphics.DrawImageUnscaled(bottomRightOverlayImage, Math.Max(0, image.Width - bottomRightOverlayImage.Width - overlayOffset), Math.Max(0, image.Height - bottomRightOverlayImage.Height - overlayOffset));
                }

                // Apply image manipulation if any.
                if (operation != ImageOperation.None)
                {
                    // Works on a copy, so bleaching does not change the image that holds the
                    // overlays.
                    Bitmap bleachedImage = new Bitmap(image);
                    switch (operation)
                    {
                        case ImageOperation.Bleach:
                            {
                                double exp = 0.6;
                                double diff = 2.5;
                                for (int x = 0; x < image.Width; ++x)
                                {
                                    for (int y = 0; y < image.Height; ++y)
                                    {
                                        Color pixel = bleachedImage.GetPixel(x, y);
                                        // Only fully opaque pixels are changed. Partly or fully
                                        // transparent pixels keep their value, so edges and
                                        // transparent areas are left alone.
                                        if (pixel.A == 255)
                                        {
                                            // The floor of 0.01 keeps Math.Pow away from a zero
                                            // base, so pure black also brightens.
                                            double pr = Math.Max(0.01, (double)pixel.R / 255.0);
                                            double pg = Math.Max(0.01, (double)pixel.G / 255.0);
                                            double pb = Math.Max(0.01, (double)pixel.B / 255.0);
                                            double mean = (pr + pg + pb) / 3.0;
                                            // Pulls each channel 1/2.5 = 40% of the way toward the
                                            // mean of the three, which lowers saturation.
                                            pr += (mean - pr) / diff;
                                            pg += (mean - pg) / diff;
                                            pb += (mean - pb) / diff;
                                            // The exponent is 0.6 * p^0.4, below 1 for p < 1, so
                                            // the value rises. For p = 0.25: exponent ≈ 0.6 *
                                            // 0.574 ≈ 0.345, and 0.25^0.345 ≈ 0.62.
                                            pr = Math.Pow(pr, exp / (1.0 / Math.Pow(pr, 0.4)));
                                            pg = Math.Pow(pg, exp / (1.0 / Math.Pow(pg, 0.4)));
                                            pb = Math.Pow(pb, exp / (1.0 / Math.Pow(pb, 0.4)));

                                            // Color.FromArgb with three arguments makes a fully
                                            // opaque color. That matches, since only opaque pixels
                                            // get here. The cast to int truncates toward zero.
                                            bleachedImage.SetPixel(x, y, Color.FromArgb((int)(pr * 255), (int)(pg * 255), (int)(pb * 255)));
                                        }
                                    }
                                }

                                break;
                            }
                        default: break;
                    }
                    image = bleachedImage;
                    addImageToList = true;
                }

                if (addImageToList)
                    _imageList.Images.Add(_imageList.Images.Keys[i] + imageNamePostfix, image);
            }

            return firstImageIndex;
        }

        /// <summary>
        /// Returns null for ImageOverlay.None, which means no overlay in that corner.
        /// </summary>
        private Bitmap GetOverlayImage(ImageOverlay overlay)
        {
            switch (overlay)
            {
                case ImageOverlay.Error: return Res.GetImage("overlay_error");
                case ImageOverlay.Warning: return Res.GetImage("overlay_warning");
                case ImageOverlay.Valid: return Res.GetImage("overlay_valid");
                case ImageOverlay.Lock: return Res.GetImage("overlay_lock");
                case ImageOverlay.Key: return Res.GetImage("overlay_key");
                default: return null;
            }
        }

        private int _origImageCount;
        private ImageList _imageList = new ImageList();
    }
}
