/*
 * xUnit tests that drive CRosterGUI and then find its windows through Application.OpenForms or
 * Control.FromHandle. They check that the main form becomes visible, that the child form uses a
 * given font or keeps the default, and that SetSize resizes the child form.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RosterCOMLib
{
    public class CRosterGUITests
    {
        [Fact]
        public void MainFormShowShowsMainWindow()
        {
            new CRosterGUI().MainFormShow();
            Assert.Contains(Application.OpenForms.OfType<frmMain>(), f => f.Visible);
        }

        [Fact]
        public void ChildFormShowUsesCallerFontElseDefault()
        {
            new CRosterGUI { FontName = "DejaVu Serif", FontSize = 17 }.ChildFormShow();
            Assert.Equal(new Font("DejaVu Serif", 17), Application.OpenForms.OfType<CChildMUI>().Last().Font);
            new CRosterGUI().ChildFormShow();
            // Last() is needed because the child form from the first call is still open.
            Assert.Equal(Control.DefaultFont, Application.OpenForms.OfType<CChildMUI>().Last().Font);
        }

        [Fact]
        public void HandsOutHandlesAndSizesChildWindow()
        {
            CRosterGUI roster = new CRosterGUI();
            roster.SetSize(300, 200);
            Assert.Equal(new Size(300, 200), Assert.IsType<CChildMUI>(Control.FromHandle(roster.GetChildHandle())).Size);
            Assert.IsType<frmMain>(Control.FromHandle(roster.GetMainHandle()));
        }
    }
}
