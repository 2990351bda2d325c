using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

using iotp.My;

[GeneratedCode("MyTemplate", "8.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Never)]
internal sealed class ApplicationStartup : Microsoft.VisualBasic.ApplicationServices.ApplicationBase
{
    [DebuggerNonUserCode]
    public ApplicationStartup()
    {
    }
}
