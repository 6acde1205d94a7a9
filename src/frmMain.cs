/*
 * A plain form whose only own setting is its window title.
 */
using System.Windows.Forms;

namespace RosterCOMLib
{
    public class frmMain : Form
    {
        public frmMain()
        {
            Text = "Roster";
        }
    }
}
