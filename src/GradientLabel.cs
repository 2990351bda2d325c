/*
 * Draws a Label with a two-colour linear gradient background, a separate gradient while the mouse
 * is over it, optional one-pixel borders on each side and an optional white inner highlight. Each
 * setter stores its value and calls Invalidate, so the next paint uses it. OnMouseEnter and
 * OnMouseLeave flip isHovering and repaint. OnPaintBackground fills the gradient, and OnPaint adds
 * the borders only when BorderStyle is None. Each instance registers a WeakReference in a static
 * list when it is constructed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Linq;

using Microsoft.VisualBasic;

internal sealed class GradientLabel : Label
{
    /// <summary>
    /// This is the second colour of the normal gradient; BackColor is passed to the brush first, so
    /// the fill runs from BackColor to this colour along gradientMode.
    /// </summary>
    private Color gradientStartColor;
    private Color hoverStartColor;
    private Color hoverEndColor;
    private Color borderTopColor;
    private Color borderRightColor;
    private Color borderBottomColor;
    private Color borderLeftColor;
    private LinearGradientMode gradientMode;
    private LinearGradientMode hoverGradientMode;
    private bool showInnerHighlight;
    /// <summary>
    /// Only mouse enter and leave set this flag, and it decides which brush OnPaintBackground fills
    /// with.
    /// </summary>
    private bool isHovering;

    [DisplayName("BackColor1")]
    public override Color BackColor
    {
        get
        {
            return base.BackColor;
        }
        set
        {
            base.BackColor = value;
        }
    }

    /// <summary>
    /// Every constructed label adds a WeakReference here, and this class never removes entries.
    /// </summary>
    private static ArrayList instances = new ArrayList();
    public GradientLabel()
    {
        instances.Add(new WeakReference(this));
        // The defaults copy BackColor at construction, so every gradient starts as a flat fill;
        // changing BackColor later does not update these copies.
        gradientStartColor = BackColor;
        hoverStartColor = BackColor;
        hoverEndColor = BackColor;
        // Transparent borders draw nothing visible until a colour is assigned.
        borderTopColor = Color.Transparent;
        borderRightColor = Color.Transparent;
        borderBottomColor = Color.Transparent;
        borderLeftColor = Color.Transparent;
        gradientMode = LinearGradientMode.Horizontal;
        hoverGradientMode = LinearGradientMode.Horizontal;
    }

    public Color GetGradientStartColor()
    {
        return gradientStartColor;
    }

    public void SetGradientStartColor(Color value)
    {
        gradientStartColor = value;
        Invalidate();
    }

    public Color GetHoverStartColor()
    {
        return hoverStartColor;
    }

    public void SetHoverStartColor(Color value)
    {
        hoverStartColor = value;
        Invalidate();
    }

    public Color GetHoverEndColor()
    {
        return hoverEndColor;
    }

    public void SetHoverEndColor(Color value)
    {
        hoverEndColor = value;
        Invalidate();
    }

    public Color GetBorderTopColor()
    {
        return borderTopColor;
    }

    public void SetBorderTopColor(Color value)
    {
        borderTopColor = value;
        Invalidate();
    }

    public Color GetBorderRightColor()
    {
        return borderRightColor;
    }

    public void SetBorderRightColor(Color value)
    {
        borderRightColor = value;
        Invalidate();
    }

    public Color GetBorderBottomColor()
    {
        return borderBottomColor;
    }

    public void SetBorderBottomColor(Color value)
    {
        borderBottomColor = value;
        Invalidate();
    }

    public Color GetBorderLeftColor()
    {
        return borderLeftColor;
    }

    public void SetBorderLeftColor(Color value)
    {
        borderLeftColor = value;
        Invalidate();
    }

    public LinearGradientMode GetGradientMode()
    {
        return gradientMode;
    }

    public void SetGradientMode(LinearGradientMode value)
    {
        gradientMode = value;
        Invalidate();
    }

    public LinearGradientMode GetHoverGradientMode()
    {
        return hoverGradientMode;
    }

    public void SetHoverGradientMode(LinearGradientMode value)
    {
        hoverGradientMode = value;
        Invalidate();
    }

    public bool GetShowInnerHighlight()
    {
        return showInnerHighlight;
    }

    public void SetShowInnerHighlight(bool value)
    {
        showInnerHighlight = value;
        Invalidate();
    }

    protected override void OnMouseEnter(EventArgs e)
    {
        base.OnMouseEnter(e);
        isHovering = true;
        Invalidate();
    }

    protected override void OnMouseLeave(EventArgs e)
    {
        base.OnMouseLeave(e);
        isHovering = false;
        Invalidate();
    }

    protected override void OnPaintBackground(PaintEventArgs e)
    {
        base.OnPaintBackground(e);
        // Bounds is in parent coordinates, so X and Y are reset to paint from the control's own
        // origin while keeping its full width and height.
        var area = Bounds;
        area.X = 0;
        area.Y = 0;
        // The normal brush is always created first and disposed before the hover brush replaces
        // it, so only one brush is held when the fill happens.
        Brush brush = new LinearGradientBrush(area, BackColor, GetGradientStartColor(), GetGradientMode());
        if (isHovering)
        {
            brush.Dispose();
            brush = new LinearGradientBrush(area, GetHoverStartColor(), GetHoverEndColor(), GetHoverGradientMode());
        }
        e.Graphics.FillRectangle(brush, area);
        brush.Dispose();
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        // Custom borders are drawn only when BorderStyle is None, so a standard border, when set,
        // replaces all four lines and the highlight.
        bool draw = BorderStyle == BorderStyle.None;
        if (draw)
        {
            e.Graphics.DrawLine(new Pen(GetBorderTopColor(), 1f), 0, 0, Width, 0);
            checked
            {
                // The bottom and right lines sit at Height - 1 and Width - 1 because the last
                // visible pixel row and column are one less than the size; the top and left use 0.
                e.Graphics.DrawLine(new Pen(GetBorderBottomColor(), 1f), 0, Height - 1, Width, Height - 1);
            }

            e.Graphics.DrawLine(new Pen(GetBorderLeftColor(), 1f), 0, 0, 0, Height);
            checked
            {
                e.Graphics.DrawLine(new Pen(GetBorderRightColor(), 1f), Width - 1, 0, Width - 1, Height - 1);
            }

            // The highlight is a white line along the top and left, one pixel inside the border,
            // that ends two pixels short of the far edges.
            draw = GetShowInnerHighlight();
            if (draw)
                e.Graphics.DrawLine(new Pen(Color.White, 1f), 1, 1, checked(Width - 2), 1);
            draw = GetShowInnerHighlight();
            if (draw)
                e.Graphics.DrawLine(new Pen(Color.White, 1f), 1, 1, 1, checked(Height - 2));
        }
    }
}
