using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

using iotp.My;

[GeneratedCode("MyTemplate", "8.0.0.0")]
[EditorBrowsable(EditorBrowsableState.Never)]
internal sealed class ApplicationStartup : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
{
    [DebuggerNonUserCode]
    public ApplicationStartup()
    {
    }

    [System.STAThread]
    internal static void Main(string[] args)
    {
        MyProjectHelper.GetComputer().Run(args);
    }

    protected override void OnCreateMainForm()
    {
        Utilities.LoadDatabases();
        MainForm = MyProjectHelper.GetForms().GetMainForm();
    }
}
