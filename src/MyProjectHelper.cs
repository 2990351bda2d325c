using System;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;

/// <summary>
/// The My namespace of the VB application model: the application object, the computer and the
/// program's forms, each made once.
/// </summary>
[StandardModule]
internal sealed class MyProjectHelper
{
    private static ApplicationStartup application;
    private static Computer computer;
    private static FormSet forms;

    internal static ApplicationStartup GetComputer()
    {
        return application ?? (application = new ApplicationStartup());
    }

    internal static Computer GetApplication()
    {
        return computer ?? (computer = new Computer());
    }

    internal static FormSet GetForms()
    {
        return forms ?? (forms = new FormSet());
    }

    internal sealed class FormSet
    {
        private iotp.Main mainForm;

        internal iotp.Main GetMainForm()
        {
            if (mainForm == null || mainForm.IsDisposed)
                mainForm = new iotp.Main();
            return mainForm;
        }
    }
}
