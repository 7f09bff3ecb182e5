// Stand-in for the maker's MessageBoxStyle dialog library: only the OK box that ConnectServerVEMIS
// calls, shown with the Windows Forms MessageBox.
using System.Windows.Forms;

namespace MessageBoxStyle
{
    /// <summary>
    /// A modal message box with one OK button, shown as soon as it is constructed.
    /// </summary>
    public class MessageBoxStyle_Ok
    {
        public MessageBoxStyle_Ok(string title, string _abstract, string detail)
        {
            MessageBox.Show(_abstract + "\n\n" + detail, title, MessageBoxButtons.OK);
        }
    }
}
