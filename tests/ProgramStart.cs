using System.Data;
using System.IO;

// The program's start as ApplicationStartup.OnCreateMainForm runs it before the main window: the
// databases in the program's folder are loaded into fresh data sets (a first start makes them anew).
internal static class ProgramStart
{
    private static bool started;

    // A first start, once for the whole test run; for the tests that need the databases.
    internal static void Run()
    {
        if (!started)
            Start(first: true);
    }

    // A new main window as the start makes it, shown so that its Load makes the first tab; one that
    // another test made and left is put away first.
    internal static iotp.Main MainWindow()
    {
        Run();
        MyProjectHelper.GetForms().GetMainForm().Dispose();
        iotp.Main main = MyProjectHelper.GetForms().GetMainForm();
        main.Show();
        return main;
    }

    internal static void Start(bool first)
    {
        if (first)
        {
            File.Delete(Utilities.ApplicationDirectory + "List1.mdb");
            File.Delete(Utilities.ApplicationDirectory + "Keys.mdb");
        }
        Utilities.HistorySet = new DataSet();
        Utilities.PadSet = new DataSet();
        Utilities.KeySet = new DataSet();
        Utilities.LoadDatabases();
        started = true;
    }
}
