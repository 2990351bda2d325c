using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Resources;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
[DebuggerNonUserCode]
[HideModuleName]
[StandardModule]
internal sealed class LocalizedStrings
{
    private static ResourceManager resourceManager;

    internal static ResourceManager GetResourceManager()
    {
        if (ReferenceEquals(resourceManager, null))
        {
            var manager = new ResourceManager(ResourceStrings.GetString(-1686546524), typeof(LocalizedStrings).Assembly);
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
}
