using System;
using System.Reflection;
using System.Windows.Forms;

// A dialog that a click shows modally is answered by a timer, which the dialog's modal loop runs,
// so that the test goes on.
internal static class ModalDialogs
{
    internal static void Answer(Action<Form> answer, Action click)
    {
        using (Timer timer = new Timer { Interval = 100 })
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form.Modal) { answer(form); break; }
            };
            timer.Start();
            click();
        }
    }

    // The text of the message box that a click shows, as Mono's message box form keeps it; the box
    // is then closed.
    internal static string MessageShownBy(Action click)
    {
        string shown = null;
        Answer(box =>
        {
            shown = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            box.Close();
        }, click);
        return shown;
    }

    // A file dialog takes the path as if typed into its file name box, and its Save or Open.
    internal static void ChooseFile(Form dialog, string path)
    {
        dialog.ActiveControl.Text = path;
        ((Button)dialog.AcceptButton).PerformClick();
    }
}
