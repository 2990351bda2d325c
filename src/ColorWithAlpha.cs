/*
 * Colour stops for the gradient panel, and two enums that the panel takes. A stop stores its
 * colour and alpha even before it has a parent. From then on, each change invalidates that
 * control, so the pad dialog can set the fields in any order. BorderStyle2 values are single bits,
 * so All is 15 and the flags combine freely.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BlueActivity.Controls
{
    /// <summary>
    /// One colour stop of a GradientPanel: a colour, its alpha and the panel that it belongs to.
    /// Every setter repaints that panel.
    /// </summary>
    public sealed class ColorWithAlpha : Component
    {
        private Color color = Color.White;
        private int alpha = 255;
        /// <summary>
        /// Null until SetParent is called; before that, the ?. calls only store the new value.
        /// </summary>
        private Control parent;

        public int Alpha
        {
            get { return alpha; }
        }

        public Color ToColor()
        {
            return color;
        }

        public void SetAlpha(int value)
        {
            alpha = value;
            parent?.Invalidate();
        }

        public void SetColor(Color value)
        {
            color = value;
            parent?.Invalidate();
        }

        public void SetParent(Control value)
        {
            parent = value;
            parent?.Invalidate();
        }
    }

    public sealed class ColorWithAlphaCollection : List<ColorWithAlpha>
    {
    }
}

[System.Flags]
public enum BorderStyle2
{
    TopLeft = 1,
    TopRight = 2,
    BottomRight = 4,
    BottomLeft = 8,
    All = TopLeft | TopRight | BottomRight | BottomLeft
}

public enum DockPosition
{
    TopLeft,
    TopRight,
    BottomLeft,
    BottomRight,
    Center,
    Right
}
