/*
 * Builds closed GraphicsPath outlines of rectangles in which chosen corners are rounded and the
 * rest stay square. The main overload traces one figure clockwise from the top-left corner. At
 * each corner it adds either a quarter arc or two straight segments meeting at the corner point,
 * joined by straight edges between. The other overloads only convert their arguments to a
 * RectangleF and delegate to it.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

internal sealed class RoundedPathFactory
{
    /// <summary>
    /// Each corner is checked against its own flag in mode, so any mix of rounded and square
    /// corners is possible. A corner with its flag cleared adds two lines through the sharp corner,
    /// so every edge still starts and ends at the same points offset by round.
    /// </summary>
    public static GraphicsPath CreateRoundedPath(System.Drawing.RectangleF rct, int round, BorderStyle2 mode)
    {
        GraphicsPath ret = new GraphicsPath();
        float X = rct.X;
        float Y = rct.Y;
        float W = rct.Width;
        float H = rct.Height;

        ret.StartFigure();

        if ((mode & BorderStyle2.TopLeft) != 0)
            ret.AddArc(new System.Drawing.RectangleF(X, Y, 2 * round, 2 * round), 180, 90);
        else
        {
            ret.AddLine(new System.Drawing.PointF(X, Y + round), new System.Drawing.PointF(X, Y));
            ret.AddLine(new System.Drawing.PointF(X, Y), new System.Drawing.PointF(X + round, Y));
        }

        // Top edge. In the example it runs from (10, 0) to (90, 0), whether or not the corners are
        // rounded.
        ret.AddLine(new System.Drawing.PointF(X + round, Y), new System.Drawing.PointF(X + W - round, Y));

        if ((mode & BorderStyle2.TopRight) != 0)
            ret.AddArc(new System.Drawing.RectangleF(X + W - 2 * round, Y, 2 * round, 2 * round), 270, 90);
        else
        {
            ret.AddLine(new System.Drawing.PointF(X + W - round, Y), new System.Drawing.PointF(X + W, Y));
            ret.AddLine(new System.Drawing.PointF(X + W, Y), new System.Drawing.PointF(X + W, Y + round));
        }

        // Right edge. The bottom and left edges follow the same pattern, each joining the end of
        // one corner to the start of the next.
        ret.AddLine(new System.Drawing.PointF(X + W, Y + round), new System.Drawing.PointF(X + W, Y + H - round));

        if ((mode & BorderStyle2.BottomRight) != 0)
            ret.AddArc(new System.Drawing.RectangleF(X + W - 2 * round, Y + H - 2 * round, 2 * round, 2 * round), 0, 90);
        else
        {
            ret.AddLine(new System.Drawing.PointF(X + W, Y + H - round), new System.Drawing.PointF(X + W, Y + H));
            ret.AddLine(new System.Drawing.PointF(X + W, Y + H), new System.Drawing.PointF(X + W - round, Y + H));
        }

        ret.AddLine(new System.Drawing.PointF(X + W - round, Y + H), new System.Drawing.PointF(X + round, Y + H));

        if ((mode & BorderStyle2.BottomLeft) != 0)
            ret.AddArc(new System.Drawing.RectangleF(X, Y + H - 2 * round, 2 * round, 2 * round), 90, 90);
        else
        {
            ret.AddLine(new System.Drawing.PointF(X + round, Y + H), new System.Drawing.PointF(X, Y + H));
            ret.AddLine(new System.Drawing.PointF(X, Y + H), new System.Drawing.PointF(X, Y + H - round));
        }

        ret.AddLine(new System.Drawing.PointF(X, Y + H - round), new System.Drawing.PointF(X, Y + round));
        // CloseFigure joins the end of the left edge back to the start of the top-left corner, so
        // fills and outlines have no gap.
        ret.CloseFigure();
        return ret;
    }
    public static GraphicsPath CreateRoundedPath(Point rct, Size size, int _round, BorderStyle2 mode)
    {
        System.Drawing.RectangleF r = new System.Drawing.RectangleF(rct.X, rct.Y, size.Width, size.Height);
        return CreateRoundedPath(r, _round, mode);
    }
    public static GraphicsPath CreateRoundedPath(int X, int Y, int W, int H, int _round, BorderStyle2 _mode)
    {
        System.Drawing.RectangleF r = new System.Drawing.RectangleF(X, Y, W, H);
        return CreateRoundedPath(r, _round, _mode);
    }
    public static GraphicsPath CreateRoundedPath(Rectangle rct, int _round, BorderStyle2 _mode)
    {
        System.Drawing.RectangleF r = new System.Drawing.RectangleF(rct.Left, rct.Top, rct.Width, rct.Height);
        return CreateRoundedPath(r, _round, _mode);
    }
    public static GraphicsPath CreateRoundedPath(PointF rct, SizeF size, int _round, BorderStyle2 _mode)
    {
        System.Drawing.RectangleF r = new System.Drawing.RectangleF(rct.X, rct.Y, size.Width, size.Height);
        return CreateRoundedPath(r, _round, _mode);
    }
}
