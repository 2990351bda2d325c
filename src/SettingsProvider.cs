/*
 * Gives callers the shared default MySettings instance through one static accessor.
 */
using System.Diagnostics;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using iotp.My;

[DebuggerNonUserCode]
[HideModuleName]
[StandardModule]
internal sealed class SettingsProvider
{
    internal static MySettings GetSettings()
    {
        return global::iotp.My.MySettings.Default;
    }
}
