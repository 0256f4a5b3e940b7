using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CSVandEXCELtoVCFconverter
{
    /// <summary>
    /// The direction in which an AdvGradientButton's fill runs from its start colour to its end
    /// colour.
    /// </summary>
    public enum GradientStyle
    {
        Horizontal = LinearGradientMode.Horizontal,
        Vertical = LinearGradientMode.Vertical
    }

    /// <summary>
    /// A button that paints itself as a rectangle with rounded corners, filled with a linear
    /// gradient, with an optional border and its text centred.
    /// </summary>
    public class AdvGradientButton : Button
    {
        public Color BorderColor { get; set; }
        public int BorderRadius { get; set; }
        public int BorderSize { get; set; }
        public Color DisabledBorderColor { get; set; }
        public Color DisabledFillColorStart { get; set; }
        public Color DisabledFillColorEnd { get; set; }
        public Color FillColorStart { get; set; }
        public Color FillColorEnd { get; set; }
        public GradientStyle GradientStyle { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics _graphics = e.Graphics;
            _graphics.SmoothingMode = SmoothingMode.AntiAlias;
            _graphics.Clear(Parent != null ? Parent.BackColor : BackColor);

            // The disabled colours stand in for the fill and border while the button is disabled.
            Rectangle _bounds = new Rectangle(0, 0, Width - 1, Height - 1);
            using (GraphicsPath _path = RoundedRectangle(_bounds, BorderRadius))
            using (LinearGradientBrush _brush = new LinearGradientBrush(ClientRectangle,
                Enabled ? FillColorStart : DisabledFillColorStart,
                Enabled ? FillColorEnd : DisabledFillColorEnd,
                (LinearGradientMode)GradientStyle))
            {
                _graphics.FillPath(_brush, _path);

                if (BorderSize > 0)
                {
                    using (Pen _pen = new Pen(Enabled ? BorderColor : DisabledBorderColor, BorderSize))
                    {
                        _graphics.DrawPath(_pen, _path);
                    }
                }
            }

            TextRenderer.DrawText(_graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        private static GraphicsPath RoundedRectangle(Rectangle bounds, int radius)
        {
            GraphicsPath _path = new GraphicsPath();
            int _diameter = radius * 2;

            if (_diameter <= 0)
            {
                _path.AddRectangle(bounds);
                return _path;
            }

            _path.AddArc(bounds.Left, bounds.Top, _diameter, _diameter, 180, 90);
            _path.AddArc(bounds.Right - _diameter, bounds.Top, _diameter, _diameter, 270, 90);
            _path.AddArc(bounds.Right - _diameter, bounds.Bottom - _diameter, _diameter, _diameter, 0, 90);
            _path.AddArc(bounds.Left, bounds.Bottom - _diameter, _diameter, _diameter, 90, 90);
            _path.CloseFigure();
            return _path;
        }
    }
}
