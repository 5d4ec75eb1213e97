// Stand-in for the FontAwesome.Sharp package, which NuGet here does not serve: only the members
// the windows use. The button draws its icon itself; IconChar.X is an X mark IconSize pixels
// across, in IconColor, centred on the button.
using System.Drawing;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    public enum IconChar
    {
        X
    }

    public enum IconFont
    {
        Regular
    }

    public class IconButton : Button
    {
        public IconChar IconChar { get; set; }

        public Color IconColor { get; set; }

        public IconFont IconFont { get; set; }

        public int IconSize { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float half = IconSize / 2F;
            float x = Width / 2F;
            float y = Height / 2F;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(IconColor, 2F))
            {
                e.Graphics.DrawLine(pen, x - half, y - half, x + half, y + half);
                e.Graphics.DrawLine(pen, x - half, y + half, x + half, y - half);
            }
        }
    }
}
