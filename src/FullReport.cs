/*
 * A Windows Forms window hosting a ReportViewer that renders a local RDLC report driven by 24
 * named string parameters. The constructor builds the viewer, fills every parameter with an empty
 * value and passes them to the report. Callers then overwrite entries in the public parameters
 * array and assign any value to REFRESH, which re-sends the array and redraws. The Load handler
 * renders the report once when the form first appears.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace vgd_calc
{
    public class FullReport : Form
    {
        /// <summary>
        /// Each slot holds one named report parameter; callers replace entries by index before
        /// setting REFRESH.
        /// </summary>
        public ReportParameter[] parameters = new ReportParameter[24];

        public FullReport()
        {
            InitializeComponent();
            if (parameters == null)
                parameters = new ReportParameter[24];

            parameters[0] = new ReportParameter("Fio", "");
            parameters[1] = new ReportParameter("Age", "");
            parameters[2] = new ReportParameter("Sist_AD", "");
            parameters[3] = new ReportParameter("Diast_AD", "");
            parameters[4] = new ReportParameter("OD_TOL_VGD", "");
            parameters[5] = new ReportParameter("OD_Tag_VGD", "");
            parameters[6] = new ReportParameter("OD_VGD", "");
            parameters[7] = new ReportParameter("OD_PZR", "");
            parameters[8] = new ReportParameter("OD_Thickness", "");
            parameters[9] = new ReportParameter("OD_stad", "");
            parameters[10] = new ReportParameter("OD_index", "");
            parameters[11] = new ReportParameter("OD_type", "");
            parameters[12] = new ReportParameter("OS_TOL_VGD", "");
            parameters[13] = new ReportParameter("OS_Tag_VGD", "");
            parameters[14] = new ReportParameter("OS_VGD", "");
            parameters[15] = new ReportParameter("OS_PZR", "");
            parameters[16] = new ReportParameter("OS_Thickness", "");
            parameters[17] = new ReportParameter("OS_stad", "");
            parameters[18] = new ReportParameter("OS_index", "");
            parameters[19] = new ReportParameter("OS_type", "");
            parameters[20] = new ReportParameter("showDescr", "");
            parameters[21] = new ReportParameter("eye", "");
            parameters[22] = new ReportParameter("OD_zakl", "");
            parameters[23] = new ReportParameter("OS_zakl", "");

            // Gives the report a value for all 24 names before its first render in
            // FullReport_Load.
            this.reportViewer1.LocalReport.SetParameters(parameters);
        }

        /// <summary>
        /// Write-only trigger: the assigned number is ignored, and each assignment re-sends the
        /// current parameters and re-renders the report.
        /// </summary>
        public int REFRESH
        {
            set
            {
                if (parameters != null)
                {
                    this.reportViewer1.LocalReport.SetParameters(parameters);
                    this.reportViewer1.RefreshReport();
                }
            }
        }

        private void FullReport_Load(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "vgd_calc.FullReport.rdlc";
            this.reportViewer1.LocalReport.ReportPath = "FullReport.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(781, 562);
            this.reportViewer1.TabIndex = 0;
            // 
            // FullReport
            // 
            this.ClientSize = new System.Drawing.Size(781, 562);
            this.Controls.Add(this.reportViewer1);
            this.Name = "FullReport";
            this.Text = "Расчёт показателей";
            this.Load += new System.EventHandler(this.FullReport_Load);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
    }
}
