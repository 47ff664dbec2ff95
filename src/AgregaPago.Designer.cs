namespace LeeXML.Pantallas
{
    partial class AgregaPago
    {
        private void InitializeComponent()
        {
            this.lbFactura = new System.Windows.Forms.Label();
            this.flpPago = new System.Windows.Forms.FlowLayoutPanel();
            this.lbCantidadPago = new System.Windows.Forms.Label();
            this.txtCantidadPago = new System.Windows.Forms.TextBox();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.flpPago.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFactura
            // 
            this.lbFactura.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbFactura.Height = 40;
            this.lbFactura.Name = "lbFactura";
            // 
            // flpPago
            // 
            this.flpPago.Controls.Add(this.lbCantidadPago);
            this.flpPago.Controls.Add(this.txtCantidadPago);
            this.flpPago.Controls.Add(this.btnAceptar);
            this.flpPago.Controls.Add(this.btnCancelar);
            this.flpPago.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpPago.Name = "flpPago";
            // 
            // lbCantidadPago
            // 
            this.lbCantidadPago.Name = "lbCantidadPago";
            this.lbCantidadPago.Text = "Pago:";
            this.lbCantidadPago.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCantidadPago
            // 
            this.txtCantidadPago.Name = "txtCantidadPago";
            this.txtCantidadPago.Width = 120;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            // 
            // AgregaPago
            // 
            this.AcceptButton = this.btnAceptar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(600, 80);
            this.Controls.Add(this.flpPago);
            this.Controls.Add(this.lbFactura);
            this.Name = "AgregaPago";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.flpPago.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbFactura;
        private System.Windows.Forms.FlowLayoutPanel flpPago;
        private System.Windows.Forms.Label lbCantidadPago;
        private System.Windows.Forms.TextBox txtCantidadPago;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.Button btnCancelar;
    }
}
