using System.Windows.Forms;

namespace iotp
{
    public class OneTimePadKey : Form
    {
        internal bool IsCreateMode;
        internal byte[] KeyBytes;
    }
}
