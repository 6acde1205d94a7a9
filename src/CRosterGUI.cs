/*
 * Exposes windows to COM clients through a late-bound dispatch interface. The constructor builds
 * one main and one child window. Handle and size calls act on those kept instances, while every
 * show call opens a new, separate window. Only the non-modal child show passes on the stored font
 * name and size.
 */
using System;
using System.Runtime.InteropServices;


namespace RosterCOMLib
{
    /// <summary>
    /// Dispatch clients bind to this GUID and these DispIds, so changing any of them breaks
    /// existing callers.
    /// </summary>
    [Guid("5E151F9E-BD70-4906-9BB7-01F97611DCB6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRoster
    {
        [DispId(1)]
        void MainFormShow();

        [DispId(2)]
        IntPtr GetMainHandle();

        [DispId(3)]
        void MainFormShowModal();

        [DispId(4)]
        void ChildFormShow();

        [DispId(5)]
        void ChildFormShowModal();

        [DispId(6)]
        IntPtr GetChildHandle();

        [DispId(7)]
        string FontName { get; set; }
        [DispId(8)]
        int FontSize { get; set; }
        [DispId(9)]
        void SetSize(int w, int h);
    }

    /// <summary>
    /// With ClassInterfaceType.None, COM clients see only the IRoster members.
    /// </summary>
    [Guid("87AADEAE-E604-4BE6-8F38-E1C93DE5330B")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("RosterCOMLib.RosterGUI")]
    public class CRosterGUI : IRoster
    {
        frmMain MainFrm;
        CChildMUI ChildFrm;

        public CRosterGUI()
        {
            MainFrm = new frmMain();
            ChildFrm = new CChildMUI();
        }

        public string FontName { get; set; }
        public int FontSize { get; set; }

        public void ChildFormShow()
        {
            // The fonts are copied once, at creation, so later FontName or FontSize changes do not
            // reach an open child.
            CChildMUI childForm = new CChildMUI
            {
                FontName = this.FontName,
                FontSize = this.FontSize
            };
            childForm.Show();
        }
        public void ChildFormShowModal()
        {
            new CChildMUI().ShowDialog();
        }
        public IntPtr GetChildHandle()
        {
            // This handle belongs to the child built in the constructor, not to any window opened
            // by the show calls.
            return this.ChildFrm.Handle;
        }
        public void SetSize(int width, int height)
        {
            this.ChildFrm.SetSize(width, height);
        }
        public void MainFormShow()
        {
            new frmMain().Show();
        }
        public void MainFormShowModal()
        {
            new frmMain().ShowDialog();
        }
        public IntPtr GetMainHandle()
        {
            return this.MainFrm.Handle;
        }
    }
}
