/*
 * A form holding one auto-sized label, which takes a caller-chosen font when it loads and can be
 * resized on request. FontName and FontSize must be set before the form loads to have any effect.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RosterCOMLib
{
    public class CChildMUI : Form
    {
        public string FontName { get; set; }
        public int FontSize { get; set; }

        public CChildMUI()
        {
            Controls.Add(new Label { Text = "Roster", AutoSize = true });
        }

        protected override void OnLoad(EventArgs e)
        {
            // Both values are required, so an empty name or a size of zero or less keeps the
            // inherited default font.
            if (!string.IsNullOrEmpty(FontName) && FontSize > 0)
            {
                Font = new Font(FontName, FontSize);
            }
            base.OnLoad(e);
        }

        public void SetSize(int width, int height)
        {
            Size = new Size(width, height);
        }
    }
}
