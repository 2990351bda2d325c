using System;
using System.Windows.Forms;

using Microsoft.VisualBasic.CompilerServices;

namespace iotp
{
    public partial class Main : Form
    {
        /// <summary>
        /// Sets the begin and end tags of a kind: the plain kind's go to PlainBeginTag and
        /// PlainEndTag, any other kind's to CipherBeginTag and CipherEndTag.
        /// </summary>
        internal void SetTags(string kind)
        {
            if (Operators.CompareString(kind, ResourceStrings.GetString(-1686509498), false) == 0)
            {
                PlainBeginTag = "<" + kind + ">";
                PlainEndTag = ResourceStrings.GetString(-1686509449) + kind + ">";
            }
            else
            {
                CipherBeginTag = "<" + kind + ">";
                CipherEndTag = ResourceStrings.GetString(-1686509449) + kind + ">";
            }
        }

        /// <summary>
        /// Finds the text between begin and the first end after it. With extract it goes to
        /// KeyText (trimmed when asked); without, it replaces the editor's text.
        /// </summary>
        bool TryReplaceBetweenTags(string text, string begin, string end, bool extract, bool trim)
        {
            int start = text.IndexOf(begin, StringComparison.Ordinal);
            int stop = start < 0 ? -1 : text.IndexOf(end, start + begin.Length, StringComparison.Ordinal);
            if (stop < 0)
                return false;
            string inner = text.Substring(start + begin.Length, stop - start - begin.Length);
            if (trim)
                inner = inner.Trim();
            if (extract) KeyText = inner; else
            {
                // The block's own line breaks go with its tags, leaving the bare message or data.
                string lineBreak = ResourceStrings.GetString(-1686517577);
                if (inner.StartsWith(lineBreak, StringComparison.Ordinal)) inner = inner.Substring(lineBreak.Length);
                if (inner.EndsWith(lineBreak, StringComparison.Ordinal)) inner = inner.Substring(0, inner.Length - lineBreak.Length);
                ActiveTextBox.Text = inner;
            }
            return true;
        }
    }
}
