using System.Collections.Generic;
using System.Drawing;

namespace TileSetMaker2
{
    /// <summary>
    /// The sheet of one tab: its image, zoom, saved state and undo copies.
    /// </summary>
    public class PageInfo
    {
        private readonly Stack<Image> _undo = new Stack<Image>();

        public PageInfo(Image image)
        {
            // A 32-bit ARGB copy, since Graphics.FromImage refuses indexed (palette) images.
            Image = new Bitmap(image);
            Zoom = 1;
        }

        public Image Image { get; private set; }

        public float Zoom { get; set; }

        public bool Saved { get; set; }

        public void SaveForUndo()
        {
            _undo.Push(new Bitmap(Image));
        }

        public void Undo()
        {
            if (_undo.Count > 0)
                Image = _undo.Pop();
        }

        public void EditImage(Image image)
        {
            Image = image;
            Saved = false;
        }
    }
}
