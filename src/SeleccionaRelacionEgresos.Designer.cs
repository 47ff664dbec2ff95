namespace LeeXML.Pantallas
{
    partial class SeleccionaRelacionEgresos
    {
        private void InitializeComponent()
        {
            this.lbRetiro = new System.Windows.Forms.Label();
            this.flpTipoMovimiento = new System.Windows.Forms.FlowLayoutPanel();
            this.lbTipoMovimiento = new System.Windows.Forms.Label();
            this.cmbTipoMovimiento = new System.Windows.Forms.ComboBox();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.gvFacturas = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).BeginInit();
            this.flpTipoMovimiento.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbRetiro
            // 
            this.lbRetiro.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbRetiro.Name = "lbRetiro";
            this.lbRetiro.Height = 24;
            // 
            // flpTipoMovimiento
            // 
            this.flpTipoMovimiento.Controls.Add(this.lbTipoMovimiento);
            this.flpTipoMovimiento.Controls.Add(this.cmbTipoMovimiento);
            this.flpTipoMovimiento.Controls.Add(this.btnAceptar);
            this.flpTipoMovimiento.Controls.Add(this.btnCancelar);
            this.flpTipoMovimiento.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpTipoMovimiento.Height = 34;
            this.flpTipoMovimiento.Name = "flpTipoMovimiento";
            // 
            // lbTipoMovimiento
            // 
            this.lbTipoMovimiento.Name = "lbTipoMovimiento";
            this.lbTipoMovimiento.Text = "Movimiento:";
            this.lbTipoMovimiento.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTipoMovimiento
            // 
            this.cmbTipoMovimiento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoMovimiento.Name = "cmbTipoMovimiento";
            this.cmbTipoMovimiento.Width = 220;
            this.cmbTipoMovimiento.SelectedIndexChanged += new System.EventHandler(this.cmbTipoMovimiento_SelectedIndexChanged);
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
            // gvFacturas
            // 
            this.gvFacturas.AllowUserToAddRows = false;
            this.gvFacturas.AutoGenerateColumns = false;
            this.gvFacturas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Fecha", HeaderText = "Fecha" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "SerieFactura", HeaderText = "Serie" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "NumeroFactura", HeaderText = "Folio" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "RFC", HeaderText = "RFC" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Nombre", HeaderText = "Nombre" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Total", HeaderText = "Total", DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "C2" } },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Pago", HeaderText = "Pagado", DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "C2" } }});
            this.gvFacturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvFacturas.Name = "gvFacturas";
            this.gvFacturas.ReadOnly = true;
            this.gvFacturas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // SeleccionaRelacionEgresos
            // 
            this.AcceptButton = this.btnAceptar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(900, 450);
            this.Controls.Add(this.gvFacturas);
            this.Controls.Add(this.flpTipoMovimiento);
            this.Controls.Add(this.lbRetiro);
            this.Name = "SeleccionaRelacionEgresos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RELACIONAR RETIRO";
            ((System.ComponentModel.ISupportInitialize)(this.gvFacturas)).EndInit();
            this.flpTipoMovimiento.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbRetiro;
        private System.Windows.Forms.FlowLayoutPanel flpTipoMovimiento;
        private System.Windows.Forms.Label lbTipoMovimiento;
        private System.Windows.Forms.ComboBox cmbTipoMovimiento;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.DataGridView gvFacturas;
    }
}
