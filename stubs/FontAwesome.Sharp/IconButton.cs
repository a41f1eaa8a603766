// Stand-in for the FontAwesome.Sharp package (no version of it is served here): an IconButton
// that paints each icon the program's designers name as a plain Unicode symbol, in IconColor at
// IconSize, since the icon font itself is not here.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    public enum IconChar
    {
        None,
        AngleDown,
        AngleUp,
        NotesMedical,
        RightToBracket,
        Robot
    }

    public enum IconFont
    {
        Auto
    }

    public class IconButton : Button
    {
        private static readonly Dictionary<IconChar, string> Symbols = new Dictionary<IconChar, string>
        {
            { IconChar.AngleDown, "\u25BC" },
            { IconChar.AngleUp, "\u25B2" },
            { IconChar.NotesMedical, "\u271A" },
            { IconChar.RightToBracket, "\u21E5" },
            { IconChar.Robot, "\u263B" }
        };

        private IconChar _IconChar = IconChar.None;
        private Color _IconColor = Color.Black;
        private int _IconSize = 48;

        public IconChar IconChar
        {
            get { return _IconChar; }
            set { _IconChar = value; Redraw(); }
        }

        public Color IconColor
        {
            get { return _IconColor; }
            set { _IconColor = value; Redraw(); }
        }

        public IconFont IconFont { get; set; } = IconFont.Auto;

        public int IconSize
        {
            get { return _IconSize; }
            set { _IconSize = value; Redraw(); }
        }

        // The symbol painted for the current IconChar, "" for None.
        private string IconSymbol
        {
            get { return Symbols.TryGetValue(_IconChar, out var symbol) ? symbol : ""; }
        }

        private void Redraw()
        {
            Image old = Image;
            Image = null;
            old?.Dispose();
            if (IconSymbol.Length == 0 || _IconSize <= 0)
                return;
            var bitmap = new Bitmap(_IconSize, _IconSize);
            using (var graphics = Graphics.FromImage(bitmap))
            using (var font = new Font(FontFamily.GenericSansSerif, _IconSize * 0.6f, GraphicsUnit.Pixel))
            using (var brush = new SolidBrush(_IconColor))
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                graphics.Clear(Color.Transparent);
                graphics.DrawString(IconSymbol, font, brush, new RectangleF(0, 0, _IconSize, _IconSize), format);
            }
            Image = bitmap;
        }
    }
}
