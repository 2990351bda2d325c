using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

[DebuggerNonUserCode]
[HideModuleName]
[StandardModule]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
internal sealed class ImageResources
{
    private static ResourceManager resourceManager;

    internal static ResourceManager GetResourceManager()
    {
        if (ReferenceEquals(resourceManager, null))
        {
            var manager = new ResourceManager(ResourceStrings.GetString(-1686508792), typeof(ImageResources).Assembly);
            resourceManager = manager;
        }

        return resourceManager;
    }

    private static CultureInfo culture;
    internal static CultureInfo GetCulture()
    {
        return culture;
    }

    internal static void SetCulture(CultureInfo value)
    {
        culture = value;
    }

    internal static Bitmap GetImage01()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508673), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetCloseImage()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508694), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetImage03()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508709), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetImage04()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508727), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetCopyEncryptedImage()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508613), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetDeleteImage()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508625), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetUndoImage()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508644), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetFindImage()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508658), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetFontImage()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508547), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetHashCodeImage()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508562), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetHelpImage()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508577), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetLogoImage()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508600), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetEncryptImage()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508487), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetImage14()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508502), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetNewImage()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508514), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetNoteImage()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508529), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetOpenImage()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508424), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetPrintImage()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508442), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetPreviewImage()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508460), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetPrintSetupImage()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508469), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetExpandImage()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508356), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetStripImage()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508374), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetImage23()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508386), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetDecryptImage()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508300), culture));
        return (Bitmap)image;
    }

    internal static Bitmap GetVerifyImage()
    {
        object image = RuntimeHelpers.GetObjectValue(GetResourceManager().GetObject(ResourceStrings.GetString(-1686508309), culture));
        return (Bitmap)image;
    }
}
