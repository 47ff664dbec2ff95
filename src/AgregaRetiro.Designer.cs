namespace LeeXML.Pantallas
{
    partial class AgregaRetiro
    {
        private void InitializeComponent()
        {
            this.flpRetiro = new System.Windows.Forms.FlowLayoutPanel();
            this.dtpFecha = new System.Windows.Forms.DateTimePicker();
            this.lbDescripcion = new System.Windows.Forms.Label();
            this.txtDescripcion = new System.Windows.Forms.TextBox();
            this.lbTotal = new System.Windows.Forms.Label();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.btnAgregar = new System.Windows.Forms.Button();
            this.btnAceptar = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.gvRetiros = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gvRetiros)).BeginInit();
            this.flpRetiro.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpRetiro
            // 
            this.flpRetiro.Controls.Add(this.dtpFecha);
            this.flpRetiro.Controls.Add(this.lbDescripcion);
            this.flpRetiro.Controls.Add(this.txtDescripcion);
            this.flpRetiro.Controls.Add(this.lbTotal);
            this.flpRetiro.Controls.Add(this.txtTotal);
            this.flpRetiro.Controls.Add(this.btnAgregar);
            this.flpRetiro.Controls.Add(this.btnAceptar);
            this.flpRetiro.Controls.Add(this.btnCancelar);
            this.flpRetiro.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpRetiro.Height = 34;
            this.flpRetiro.Name = "flpRetiro";
            // 
            // dtpFecha
            // 
            this.dtpFecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFecha.Name = "dtpFecha";
            this.dtpFecha.Width = 110;
            // 
            // lbDescripcion
            // 
            this.lbDescripcion.Name = "lbDescripcion";
            this.lbDescripcion.Text = "Descripción:";
            this.lbDescripcion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Width = 220;
            // 
            // lbTotal
            // 
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Text = "Total:";
            this.lbTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbTotal.Width = 50;
            // 
            // txtTotal
            // 
            this.txtTotal.Name = "txtTotal";
            // 
            // btnAgregar
            // 
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Text = "Agregar";
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Text = "Aceptar";
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            // 
            // gvRetiros
            // 
            this.gvRetiros.AllowUserToAddRows = false;
            this.gvRetiros.AutoGenerateColumns = false;
            this.gvRetiros.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Fecha", HeaderText = "Fecha" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Descripcion", HeaderText = "Descripción" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Total", HeaderText = "Total", DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "C2" } }});
            this.gvRetiros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvRetiros.Name = "gvRetiros";
            this.gvRetiros.ReadOnly = true;
            // 
            // AgregaRetiro
            // 
            this.AcceptButton = this.btnAgregar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(900, 350);
            this.Controls.Add(this.gvRetiros);
            this.Controls.Add(this.flpRetiro);
            this.Name = "AgregaRetiro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AGREGAR RETIROS";
            ((System.ComponentModel.ISupportInitialize)(this.gvRetiros)).EndInit();
            this.flpRetiro.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flpRetiro;
        private System.Windows.Forms.DateTimePicker dtpFecha;
        private System.Windows.Forms.Label lbDescripcion;
        private System.Windows.Forms.TextBox txtDescripcion;
        private System.Windows.Forms.Label lbTotal;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.Button btnAgregar;
        private System.Windows.Forms.Button btnAceptar;
        private System.Windows.Forms.Button btnCancelar;
        private System.Windows.Forms.DataGridView gvRetiros;
    }
}
