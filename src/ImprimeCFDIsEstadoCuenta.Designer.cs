namespace LeeXML.Pantallas
{
    partial class ImprimeCFDIsEstadoCuenta
    {
        private void InitializeComponent()
        {
            this.rvEstadoCuenta = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // rvEstadoCuenta
            // 
            this.rvEstadoCuenta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvEstadoCuenta.Name = "rvEstadoCuenta";
            // 
            // ImprimeCFDIsEstadoCuenta
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.rvEstadoCuenta);
            this.Name = "ImprimeCFDIsEstadoCuenta";
            this.Text = "RETIROS IMPORTADOS";
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer rvEstadoCuenta;
    }
}
