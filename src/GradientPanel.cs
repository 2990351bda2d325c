/*
 * Paints a panel whose background is a solid colour or a multi-stop linear gradient, with an
 * optional border, optional rounded corners and an optional background image drawn on top. Each
 * setter stores a value in a private field and invalidates the control, and the Paint handler
 * reads everything back through the getters on each repaint. The fill area is the client size
 * shrunk by the stored padding field. Rounded outlines come from RoundedPathFactory, with
 * cornerMask choosing which corners curve.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using BlueActivity.Controls;

internal sealed class GradientPanel : Panel
{
    private bool rounded;
    private BorderStyle2 cornerMask;
    private Color borderColor;
    private bool useGradient;
    private bool showBorder;
    private int cornerRadius;
    private LinearGradientMode gradientMode;
    private Image backgroundImage;
    private DockPosition imageAlignment;
    private Size imageSize;
    private int imageOpacity;
    private Padding imagePadding;
    private Padding padding;
    /// <summary>
    /// When set, the background image is drawn in gray, using the grayscale colour matrix in the
    /// Paint handler.
    /// </summary>
    private bool grayscale;
    /// <summary>
    /// When not Size.Empty, this gives the size of the gradient brush rectangle, anchored at (0,0),
    /// in place of the padded bounds.
    /// </summary>
    private Size imageOffsetSize;
    private WrapMode imageWrapMode;
    /// <summary>
    /// Passed to LinearGradientBrush.SetSigmaBellShape as the focus, so it must lie between 0 and 1
    /// when a gradient is painted.
    /// </summary>
    private float gradientSigma;
    /// <summary>
    /// Colour stops. The gradient uses all of them, and the solid fill uses only the first.
    /// </summary>
    private ColorWithAlphaCollection colorStops;

    /// <summary>
    /// Resize and PaddingChanged only invalidate, so every layout change leads to a full repaint
    /// through GradientPanel_Paint.
    /// </summary>
    public GradientPanel()
    {
        colorStops = new ColorWithAlphaCollection();
        Paint += GradientPanel_Paint;
        Resize += GradientPanel_Resize;
        PaddingChanged += GradientPanel_PaddingChanged;
    }

    public bool GetRounded()
    {
        return rounded;
    }

    /// <summary>
    /// Every setter in this class follows the same pattern: it stores the value and calls
    /// Invalidate, so the change shows on the next paint.
    /// </summary>
    public void SetRounded(bool value)
    {
        rounded = value;
        Invalidate();
    }

    public BorderStyle2 GetCornerMask()
    {
        return cornerMask;
    }

    public void SetCornerMask(BorderStyle2 value)
    {
        cornerMask = value;
        Invalidate();
    }

    public Color GetBorderColor()
    {
        return borderColor;
    }

    public void SetBorderColor(Color value)
    {
        borderColor = value;
        Invalidate();
    }

    public bool GetUseGradient()
    {
        return useGradient;
    }

    public void SetUseGradient(bool value)
    {
        useGradient = value;
        Invalidate();
    }

    public bool GetShowBorder()
    {
        return showBorder;
    }

    public void SetShowBorder(bool value)
    {
        showBorder = value;
        Invalidate();
    }

    public int GetCornerRadius()
    {
        return cornerRadius;
    }

    public void SetCornerRadius(int value)
    {
        cornerRadius = value;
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

    public Image GetBackgroundImage()
    {
        return backgroundImage;
    }

    public void SetBackgroundImage(Image value)
    {
        backgroundImage = value;
        Invalidate();
    }

    public DockPosition GetImageAlignment()
    {
        return imageAlignment;
    }

    public void SetImageAlignment(DockPosition value)
    {
        imageAlignment = value;
        Invalidate();
    }

    public Size GetImageSize()
    {
        return imageSize;
    }

    public void SetImageSize(Size value)
    {
        imageSize = value;
        Invalidate();
    }

    public int GetImageOpacity()
    {
        return imageOpacity;
    }

    public void SetImageOpacity(int value)
    {
        imageOpacity = value;
        Invalidate();
    }

    public Padding GetImagePadding()
    {
        return imagePadding;
    }

    public void SetImagePadding(Padding value)
    {
        imagePadding = value;
        Invalidate();
    }

    public Padding GetPadding()
    {
        return padding;
    }

    public void SetPadding(Padding value)
    {
        padding = value;
        Invalidate();
    }

    public bool GetGrayscale()
    {
        return grayscale;
    }

    public void SetGrayscale(bool value)
    {
        grayscale = value;
        Invalidate();
    }

    public Size GetImageOffsetSize()
    {
        return imageOffsetSize;
    }

    public void SetImageOffsetSize(Size value)
    {
        imageOffsetSize = value;
        Invalidate();
    }

    public WrapMode GetImageWrapMode()
    {
        return imageWrapMode;
    }

    public void SetImageWrapMode(WrapMode value)
    {
        imageWrapMode = value;
        Invalidate();
    }

    public float GetGradientSigma()
    {
        return gradientSigma;
    }

    public void SetGradientSigma(float value)
    {
        gradientSigma = value;
        Invalidate();
    }

    /// <summary>
    /// There is no setter, and the live collection is returned, so adding or editing stops does not
    /// invalidate the panel by itself.
    /// </summary>
    public ColorWithAlphaCollection GetColorStops()
    {
        return colorStops;
    }

    private void GradientPanel_Resize(object sender, EventArgs e)
    {
        Invalidate();
    }

    private void GradientPanel_PaddingChanged(object sender, EventArgs e)
    {
        Invalidate();
    }

    private void GradientPanel_Paint(object sender, PaintEventArgs e)
    {
        Rectangle imageRect = default(Rectangle);
        // The padded drawing area. For example, with Width 200 and left and right padding of 10,
        // it starts at X = 10 and is 180 wide.
        Rectangle bounds = new Rectangle(GetPadding().Left, GetPadding().Top,
            Width - GetPadding().Right - GetPadding().Left,
            Height - GetPadding().Bottom - GetPadding().Top);
        Brush brush;

        if (GetUseGradient())
        {
            Rectangle brushRect;
            // With an offset size, the gradient spans a fixed rectangle from the origin and,
            // through the wrap mode below, repeats across the panel instead of stretching to fit.
            if (GetImageOffsetSize() != Size.Empty)
                brushRect = new Rectangle(0, 0, GetImageOffsetSize().Width, GetImageOffsetSize().Height);
            else
                brushRect = bounds;

            // A ColorBlend needs at least two stops, and the position step divides by Count - 1,
            // so one stop would divide by zero.
            if (GetColorStops().Count > 1)
            {
                LinearGradientBrush gradientBrush = new LinearGradientBrush(brushRect, Color.White, Color.White, GetGradientMode());
                brush = gradientBrush;
                // LinearGradientBrush rejects WrapMode.Clamp, so Clamp is replaced by Tile and
                // stored. Storing it goes through the setter, which invalidates once more. The
                // stored value is then Tile, so this happens only once.
                if (GetImageWrapMode() == WrapMode.Clamp)
                    SetImageWrapMode(WrapMode.Tile);
                gradientBrush.WrapMode = GetImageWrapMode();
                // Uses the field directly instead of GetGradientSigma, which returns the same
                // value.
                gradientBrush.SetSigmaBellShape(gradientSigma);

                ColorBlend blend = new ColorBlend(GetColorStops().Count);
                int last = GetColorStops().Count - 1;
                for (int i = 0; i <= last; i++)
                {
                    // Positions are spread evenly from 0 to 1. For example, three stops get 0, 0.5
                    // and 1.
                    blend.Positions[i] = 1f / (blend.Positions.Length - 1) * i;
                    ColorWithAlpha stop = GetColorStops()[i];
                    Color color = stop.ToColor();
                    // Rebuilds the colour with the stop's own Alpha, so the stop's transparency
                    // replaces whatever alpha ToColor returns.
                    blend.Colors[i] = Color.FromArgb(stop.Alpha, color.R, color.G, color.B);
                }
                gradientBrush.InterpolationColors = blend;
            }
            else
            {
                // Too few stops: the fill is transparent, and a resource text is drawn at (5, 5)
                // instead.
                brush = new SolidBrush(Color.Transparent);
                e.Graphics.DrawString(ResourceStrings.GetString(-1686546878), SystemFonts.DialogFont, Brushes.Black, 5f, 5f);
            }
        }
        else
        {
            // Without a gradient, only the first stop is used as a solid colour. Any further stops
            // are ignored.
            if (GetColorStops().Count > 0)
            {
                ColorWithAlpha first = GetColorStops()[0];
                Color color = first.ToColor();
                brush = new SolidBrush(Color.FromArgb(first.Alpha, color.R, color.G, color.B));
            }
            else
            {
                brush = new SolidBrush(Color.Transparent);
                e.Graphics.DrawString(ResourceStrings.GetString(-1686546792), SystemFonts.DialogFont, Brushes.Black, 5f, 5f);
            }
        }

        e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
        e.Graphics.CompositingMode = CompositingMode.SourceOver;
        e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;

        // GDI+ outlines cover Width + 1 by Height + 1 pixels, so the border rectangle is one pixel
        // smaller to keep the right and bottom edges inside the fill.
        Rectangle borderRect = new Rectangle(bounds.X, bounds.Y, bounds.Width - 1, bounds.Height - 1);
        Rectangle fillRect = bounds;

        if (GetRounded())
        {
            // Fill and border each get their own path because their rectangles differ by one
            // pixel.
            e.Graphics.FillPath(brush, RoundedPathFactory.CreateRoundedPath(fillRect, cornerRadius, GetCornerMask()));
            if (GetShowBorder())
                e.Graphics.DrawPath(new Pen(GetBorderColor()), RoundedPathFactory.CreateRoundedPath(borderRect, cornerRadius, GetCornerMask()));
        }
        else
        {
            e.Graphics.FillRectangle(brush, fillRect);
            if (GetShowBorder())
                e.Graphics.DrawRectangle(new Pen(GetBorderColor()), borderRect);
        }

        if (GetBackgroundImage() != null)
        {
            // The cast requires the assigned image to be a Bitmap. Any other Image subtype throws
            // InvalidCastException here.
            Bitmap image = (Bitmap)GetBackgroundImage();
            // Opacity is a percentage. For example, 50 gives 0.5, which scales each pixel's alpha
            // in the matrix below.
            float opacity = (float)(GetImageOpacity() / 100d);
            ColorMatrix matrix;

            if (GetGrayscale())
            {
                // Each output channel becomes 0.299 R + 0.587 G + 0.114 B of the source, so the
                // three channels are equal and the pixel is gray. Alpha is scaled by the opacity.
                matrix = new ColorMatrix(new float[][]
                {
                    new float[] { 0.299f, 0.299f, 0.299f, 0f, 0f },
                    new float[] { 0.587f, 0.587f, 0.587f, 0f, 0f },
                    new float[] { 0.114f, 0.114f, 0.114f, 0f, 0f },
                    new float[] { 0f, 0f, 0f, opacity, 0f },
                    new float[] { 0f, 0f, 0f, 0f, 1f }
                });
            }
            else
            {
                // The identity matrix for colour, so only alpha is scaled by the opacity.
                matrix = new ColorMatrix(new float[][]
                {
                    new float[] { 1f, 0f, 0f, 0f, 0f },
                    new float[] { 0f, 1f, 0f, 0f, 0f },
                    new float[] { 0f, 0f, 1f, 0f, 0f },
                    new float[] { 0f, 0f, 0f, opacity, 0f },
                    new float[] { 0f, 0f, 0f, 0f, 1f }
                });
            }

            ImageAttributes attributes = new ImageAttributes();
            attributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

            // Positions are measured inside the padded area and then inset by the image padding.
            // DockPosition values not handled here leave imageRect as the empty default rectangle.
            switch (GetImageAlignment())
            {
                case DockPosition.TopLeft:
                    imageRect = new Rectangle(GetPadding().Left + GetImagePadding().Left,
                        GetImagePadding().Top + GetPadding().Top,
                        GetImageSize().Width, GetImageSize().Height);
                    break;
                case DockPosition.BottomRight:
                    // For example, with left padding 10, fill width 180, image width 40 and right
                    // image padding 5, the image starts at X = 10 + 180 - 40 - 5 = 145.
                    imageRect = new Rectangle(GetPadding().Left + fillRect.Width - GetImageSize().Width - GetImagePadding().Right,
                        GetPadding().Top + fillRect.Height - GetImageSize().Height - GetImagePadding().Bottom,
                        GetImageSize().Width, GetImageSize().Height);
                    break;
                case DockPosition.TopRight:
                    imageRect = new Rectangle(GetPadding().Left + fillRect.Width - GetImageSize().Width - GetImagePadding().Right,
                        GetImagePadding().Top + GetPadding().Top,
                        GetImageSize().Width, GetImageSize().Height);
                    break;
                case DockPosition.BottomLeft:
                    imageRect = new Rectangle(GetPadding().Left + GetImagePadding().Left,
                        fillRect.Height - GetImageSize().Height - GetImagePadding().Bottom + GetPadding().Top,
                        GetImageSize().Width, GetImageSize().Height);
                    break;
                case DockPosition.Center:
                    // Centering rounds half-pixel offsets. For example, with fill width 180, image
                    // width 40 and left padding 10, X = 140 / 2 + 10 = 80.
                    imageRect = new Rectangle((int)Math.Round((fillRect.Width - GetImageSize().Width) / 2d + GetPadding().Left),
                        (int)Math.Round((fillRect.Height - GetImageSize().Height) / 2d + GetPadding().Top),
                        GetImageSize().Width, GetImageSize().Height);
                    break;
            }

            // The whole source image is scaled into imageRect, which has the stored image size,
            // through the colour matrix.
            e.Graphics.DrawImage(image, imageRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
        }
    }
}
