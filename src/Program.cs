/*
 * Starts the FullReport form after filling its parameter slots, by position, from the command-line
 * arguments.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Windows.Forms;

namespace vgd_calc
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var form = new FullReport();
            // Each slot keeps its own name and only takes a new value; arguments beyond the last
            // slot are dropped.
            for (int i = 0; i < args.Length && i < form.parameters.Length; i++)
                form.parameters[i] = new ReportParameter(form.parameters[i].Name, args[i]);
            form.REFRESH = 1;
            Application.Run(form);
        }
    }
}
