using System.Windows.Forms;

namespace iotp
{
    public partial class Main : Form
    {
        void WrapSelectionInTag(string kind) { }
        bool TryReplaceBetweenTags(string text, string begin, string end, bool extract, bool trim) { return false; }
    }
}
