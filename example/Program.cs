// Stands in for the COM client of RosterCOMLib.RosterGUI.
using System;

namespace RosterCOMLib
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            IRoster roster = new CRosterGUI();
            // Font settings apply only with exactly two arguments, a font name then a size such as
            // 12; int.Parse throws if the size is not a whole number.
            if (args.Length == 2)
            {
                roster.FontName = args[0];
                roster.FontSize = int.Parse(args[1]);
            }
            roster.SetSize(400, 300);
            Console.WriteLine(roster.GetMainHandle());
            Console.WriteLine(roster.GetChildHandle());
            // The child form is shown first because the modal main form call does not return until
            // that form closes.
            roster.ChildFormShow();
            roster.MainFormShowModal();
        }
    }
}
