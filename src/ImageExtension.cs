using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace TileSetMaker2
{
    /// <summary>
    /// Image helpers; each returns a new 32-bit ARGB image and leaves the source as it is.
    /// </summary>
    public static class ImageExtension
    {
        /// <summary>
        /// The image scaled to size; nearestNeighbor makes each source pixel a block of whole
        /// pixels, with no blur (done by hand: libgdiplus blends even in NearestNeighbor mode).
        /// </summary>
        public static Image Resize(this Image image, Size size, bool nearestNeighbor)
        {
            var result = new Bitmap(size.Width, size.Height);
            if (!nearestNeighbor)
            {
                using (Graphics g = Graphics.FromImage(result))
                    g.DrawImage(image, new Rectangle(Point.Empty, size));
                return result;
            }
            using (var source = new Bitmap(image))
            {
                var from = source.LockBits(new Rectangle(Point.Empty, source.Size), ImageLockMode.ReadOnly,
                                           PixelFormat.Format32bppArgb);
                var to = result.LockBits(new Rectangle(Point.Empty, size), ImageLockMode.WriteOnly,
                                         PixelFormat.Format32bppArgb);
                var src = new int[source.Width * source.Height];
                var dst = new int[size.Width * size.Height];
                Marshal.Copy(from.Scan0, src, 0, src.Length);
                for (int y = 0; y < size.Height; y++)
                    for (int x = 0; x < size.Width; x++)
                        dst[y * size.Width + x] = src[y * source.Height / size.Height * source.Width +
                                                      x * source.Width / size.Width];
                Marshal.Copy(dst, 0, to.Scan0, dst.Length);
                source.UnlockBits(from);
                result.UnlockBits(to);
            }
            return result;
        }

        /// <summary>
        /// The part of the image inside rect; what lies outside the image stays transparent.
        /// </summary>
        public static Image Crop(this Image image, Rectangle rect)
        {
            var result = new Bitmap(rect.Width, rect.Height);
            using (Graphics g = Graphics.FromImage(result))
                g.DrawImage(image, new Rectangle(Point.Empty, rect.Size), rect, GraphicsUnit.Pixel);
            return result;
        }

        /// <summary>
        /// A transparent image of size with the image drawn unscaled at its top left.
        /// </summary>
        public static Image ResizeCanvas(this Image image, Size size)
        {
            return image.Crop(new Rectangle(Point.Empty, size));
        }
    }
}
