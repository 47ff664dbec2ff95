namespace LeeXML.Pantallas
{
    partial class EstadoDeCuentaEgresos
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flpPeriodo = new System.Windows.Forms.FlowLayoutPanel();
            this.rdoPorMesComprobantes = new System.Windows.Forms.RadioButton();
            this.cmbMesesComprobantes = new System.Windows.Forms.ComboBox();
            this.cmbAñoComprobantes = new System.Windows.Forms.ComboBox();
            this.rdoPorFechaComprobantes = new System.Windows.Forms.RadioButton();
            this.dtpFechaDesde = new System.Windows.Forms.DateTimePicker();
            this.dtpFechaHasta = new System.Windows.Forms.DateTimePicker();
            this.btnRefrescar = new System.Windows.Forms.Button();
            this.tcEstadosCuentaGeneral = new System.Windows.Forms.TabControl();
            this.tpEstadosCuenta = new System.Windows.Forms.TabPage();
            this.flpEstadosCuenta = new System.Windows.Forms.FlowLayoutPanel();
            this.lbBancos = new System.Windows.Forms.Label();
            this.cmbBancos = new System.Windows.Forms.ComboBox();
            this.lbRutaCarpeta = new System.Windows.Forms.Label();
            this.txtRutaCarpeta = new System.Windows.Forms.TextBox();
            this.btnAgregaDepositoManual = new System.Windows.Forms.Button();
            this.btnImportaXMLs = new System.Windows.Forms.Button();
            this.gvXMLs = new System.Windows.Forms.DataGridView();
            this.colFecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRelacionar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colEstatus = new System.Windows.Forms.DataGridViewImageColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUUID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFactura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEliminar = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tpCFDIsSinRelacionar = new System.Windows.Forms.TabPage();
            this.flpCFDIsSinRelacionar = new System.Windows.Forms.FlowLayoutPanel();
            this.btnMarcarNoDepositara = new System.Windows.Forms.Button();
            this.btnMarcarDepositaraPosterior = new System.Windows.Forms.Button();
            this.btnMarcarDepositadoMesAnterior = new System.Windows.Forms.Button();
            this.btnOtraFormaPago = new System.Windows.Forms.Button();
            this.btnRevisarAnticiposDepositosPrevios = new System.Windows.Forms.Button();
            this.gvCFDIsSinRelacionar = new System.Windows.Forms.DataGridView();
            this.tpEstadosCuentaImportados = new System.Windows.Forms.TabPage();
            this.flpEstadosCuentaImportados = new System.Windows.Forms.FlowLayoutPanel();
            this.lbBancoFiltro = new System.Windows.Forms.Label();
            this.cmbBancoFiltro = new System.Windows.Forms.ComboBox();
            this.btnVerificaDepositado = new System.Windows.Forms.Button();
            this.btnEliminaDeposito = new System.Windows.Forms.Button();
            this.btnEnviarAExcelEstadosCuentaImportados = new System.Windows.Forms.Button();
            this.gvEstadoDeCuentasImportados = new System.Windows.Forms.DataGridView();
            this.flpPeriodo.SuspendLayout();
            this.tcEstadosCuentaGeneral.SuspendLayout();
            this.tpEstadosCuenta.SuspendLayout();
            this.tpCFDIsSinRelacionar.SuspendLayout();
            this.tpEstadosCuentaImportados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvXMLs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCFDIsSinRelacionar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEstadoDeCuentasImportados)).BeginInit();
            this.SuspendLayout();
            // 
            // flpPeriodo
            // 
            this.flpPeriodo.Controls.Add(this.rdoPorMesComprobantes);
            this.flpPeriodo.Controls.Add(this.cmbMesesComprobantes);
            this.flpPeriodo.Controls.Add(this.cmbAñoComprobantes);
            this.flpPeriodo.Controls.Add(this.rdoPorFechaComprobantes);
            this.flpPeriodo.Controls.Add(this.dtpFechaDesde);
            this.flpPeriodo.Controls.Add(this.dtpFechaHasta);
            this.flpPeriodo.Controls.Add(this.btnRefrescar);
            this.flpPeriodo.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpPeriodo.Height = 34;
            this.flpPeriodo.Name = "flpPeriodo";
            // 
            // rdoPorMesComprobantes
            // 
            this.rdoPorMesComprobantes.Checked = true;
            this.rdoPorMesComprobantes.Name = "rdoPorMesComprobantes";
            this.rdoPorMesComprobantes.Text = "Por mes:";
            this.rdoPorMesComprobantes.Width = 80;
            // 
            // cmbMesesComprobantes
            // 
            this.cmbMesesComprobantes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMesesComprobantes.Name = "cmbMesesComprobantes";
            this.cmbMesesComprobantes.Width = 120;
            // 
            // cmbAñoComprobantes
            // 
            this.cmbAñoComprobantes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAñoComprobantes.Name = "cmbAñoComprobantes";
            this.cmbAñoComprobantes.Width = 70;
            // 
            // rdoPorFechaComprobantes
            // 
            this.rdoPorFechaComprobantes.Name = "rdoPorFechaComprobantes";
            this.rdoPorFechaComprobantes.Text = "Del:";
            this.rdoPorFechaComprobantes.Width = 50;
            // 
            // dtpFechaDesde
            // 
            this.dtpFechaDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaDesde.Name = "dtpFechaDesde";
            this.dtpFechaDesde.Width = 110;
            // 
            // dtpFechaHasta
            // 
            this.dtpFechaHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaHasta.Name = "dtpFechaHasta";
            this.dtpFechaHasta.Width = 110;
            // 
            // btnRefrescar
            // 
            this.btnRefrescar.Name = "btnRefrescar";
            this.btnRefrescar.Text = "Refrescar";
            this.btnRefrescar.Width = 90;
            this.btnRefrescar.Click += new System.EventHandler(this.btnRefrescar_Click);
            // 
            // tcEstadosCuentaGeneral
            // 
            this.tcEstadosCuentaGeneral.Controls.Add(this.tpEstadosCuenta);
            this.tcEstadosCuentaGeneral.Controls.Add(this.tpCFDIsSinRelacionar);
            this.tcEstadosCuentaGeneral.Controls.Add(this.tpEstadosCuentaImportados);
            this.tcEstadosCuentaGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcEstadosCuentaGeneral.Name = "tcEstadosCuentaGeneral";
            this.tcEstadosCuentaGeneral.SelectedIndex = 0;
            this.tcEstadosCuentaGeneral.SelectedIndexChanged += new System.EventHandler(this.tcEstadosCuentaGeneral_SelectedIndexChanged);
            // 
            // tpEstadosCuenta
            // 
            this.tpEstadosCuenta.Controls.Add(this.gvXMLs);
            this.tpEstadosCuenta.Controls.Add(this.flpEstadosCuenta);
            this.tpEstadosCuenta.Name = "tpEstadosCuenta";
            this.tpEstadosCuenta.Text = "Retiros";
            // 
            // flpEstadosCuenta
            // 
            this.flpEstadosCuenta.Controls.Add(this.lbBancos);
            this.flpEstadosCuenta.Controls.Add(this.cmbBancos);
            this.flpEstadosCuenta.Controls.Add(this.lbRutaCarpeta);
            this.flpEstadosCuenta.Controls.Add(this.txtRutaCarpeta);
            this.flpEstadosCuenta.Controls.Add(this.btnAgregaDepositoManual);
            this.flpEstadosCuenta.Controls.Add(this.btnImportaXMLs);
            this.flpEstadosCuenta.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpEstadosCuenta.Height = 34;
            this.flpEstadosCuenta.Name = "flpEstadosCuenta";
            // 
            // lbBancos
            // 
            this.lbBancos.Name = "lbBancos";
            this.lbBancos.Text = "Banco:";
            this.lbBancos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbBancos.Width = 50;
            // 
            // cmbBancos
            // 
            this.cmbBancos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBancos.Name = "cmbBancos";
            this.cmbBancos.Width = 200;
            // 
            // lbRutaCarpeta
            // 
            this.lbRutaCarpeta.Name = "lbRutaCarpeta";
            this.lbRutaCarpeta.Text = "Carpeta:";
            this.lbRutaCarpeta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbRutaCarpeta.Width = 60;
            // 
            // txtRutaCarpeta
            // 
            this.txtRutaCarpeta.Name = "txtRutaCarpeta";
            this.txtRutaCarpeta.Width = 200;
            // 
            // btnAgregaDepositoManual
            // 
            this.btnAgregaDepositoManual.Name = "btnAgregaDepositoManual";
            this.btnAgregaDepositoManual.Text = "Agregar retiro";
            this.btnAgregaDepositoManual.Width = 120;
            this.btnAgregaDepositoManual.Click += new System.EventHandler(this.btnAgregaDepositoManual_Click);
            // 
            // btnImportaXMLs
            // 
            this.btnImportaXMLs.Name = "btnImportaXMLs";
            this.btnImportaXMLs.Text = "Importar";
            this.btnImportaXMLs.Width = 100;
            this.btnImportaXMLs.Click += new System.EventHandler(this.btnImportaXMLs_Click);
            // 
            // gvXMLs
            // 
            this.gvXMLs.AllowUserToAddRows = false;
            this.gvXMLs.AutoGenerateColumns = false;
            this.gvXMLs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFecha,
            this.colDescripcion,
            this.colRelacionar,
            this.colEstatus,
            this.colTotal,
            this.colUUID,
            this.colFactura,
            this.colNombre,
            this.colEliminar});
            this.gvXMLs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvXMLs.Name = "gvXMLs";
            this.gvXMLs.ReadOnly = true;
            this.gvXMLs.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvXMLs_CellClick);
            // 
            // colFecha … colEliminar
            // 
            this.colFecha.DataPropertyName = "Fecha";
            this.colFecha.HeaderText = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colDescripcion.DataPropertyName = "Descripcion";
            this.colDescripcion.HeaderText = "Descripción";
            this.colDescripcion.Name = "colDescripcion";
            this.colDescripcion.Width = 200;
            this.colRelacionar.HeaderText = "";
            this.colRelacionar.Name = "colRelacionar";
            this.colRelacionar.Text = "Relacionar";
            this.colRelacionar.UseColumnTextForButtonValue = true;
            this.colEstatus.HeaderText = "";
            this.colEstatus.Image = LeeXML.Properties.Resources.Cancelar_sinFondo;
            this.colEstatus.Name = "colEstatus";
            this.colEstatus.Width = 30;
            this.colTotal.DataPropertyName = "Total";
            this.colTotal.DefaultCellStyle.Format = "C2";
            this.colTotal.HeaderText = "Total";
            this.colTotal.Name = "colTotal";
            this.colUUID.DataPropertyName = "UUID";
            this.colUUID.HeaderText = "UUID";
            this.colUUID.Name = "colUUID";
            this.colUUID.Width = 200;
            this.colFactura.DataPropertyName = "NumeroFactura";
            this.colFactura.HeaderText = "Factura";
            this.colFactura.Name = "colFactura";
            this.colNombre.DataPropertyName = "Nombre";
            this.colNombre.HeaderText = "Nombre";
            this.colNombre.Name = "colNombre";
            this.colNombre.Width = 200;
            this.colEliminar.HeaderText = "";
            this.colEliminar.Name = "colEliminar";
            this.colEliminar.Text = "Eliminar";
            this.colEliminar.UseColumnTextForButtonValue = true;
            // 
            // tpCFDIsSinRelacionar
            // 
            this.tpCFDIsSinRelacionar.Controls.Add(this.gvCFDIsSinRelacionar);
            this.tpCFDIsSinRelacionar.Controls.Add(this.flpCFDIsSinRelacionar);
            this.tpCFDIsSinRelacionar.Name = "tpCFDIsSinRelacionar";
            this.tpCFDIsSinRelacionar.Text = "CFDIs sin relacionar";
            // 
            // flpCFDIsSinRelacionar
            // 
            this.flpCFDIsSinRelacionar.Controls.Add(this.btnMarcarNoDepositara);
            this.flpCFDIsSinRelacionar.Controls.Add(this.btnMarcarDepositaraPosterior);
            this.flpCFDIsSinRelacionar.Controls.Add(this.btnMarcarDepositadoMesAnterior);
            this.flpCFDIsSinRelacionar.Controls.Add(this.btnOtraFormaPago);
            this.flpCFDIsSinRelacionar.Controls.Add(this.btnRevisarAnticiposDepositosPrevios);
            this.flpCFDIsSinRelacionar.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpCFDIsSinRelacionar.Height = 34;
            this.flpCFDIsSinRelacionar.Name = "flpCFDIsSinRelacionar";
            // 
            // btnMarcarNoDepositara
            // 
            this.btnMarcarNoDepositara.Name = "btnMarcarNoDepositara";
            this.btnMarcarNoDepositara.Text = "No depositará";
            this.btnMarcarNoDepositara.Width = 130;
            this.btnMarcarNoDepositara.Click += new System.EventHandler(this.btnMarcarNoDepositara_Click);
            // 
            // btnMarcarDepositaraPosterior
            // 
            this.btnMarcarDepositaraPosterior.Name = "btnMarcarDepositaraPosterior";
            this.btnMarcarDepositaraPosterior.Text = "Pagará en mes posterior";
            this.btnMarcarDepositaraPosterior.Width = 170;
            this.btnMarcarDepositaraPosterior.Click += new System.EventHandler(this.btnMarcarDepositaraPosterior_Click);
            // 
            // btnMarcarDepositadoMesAnterior
            // 
            this.btnMarcarDepositadoMesAnterior.Name = "btnMarcarDepositadoMesAnterior";
            this.btnMarcarDepositadoMesAnterior.Text = "Pagado en mes anterior";
            this.btnMarcarDepositadoMesAnterior.Width = 170;
            this.btnMarcarDepositadoMesAnterior.Click += new System.EventHandler(this.btnMarcarDepositadoMesAnterior_Click);
            // 
            // btnOtraFormaPago
            // 
            this.btnOtraFormaPago.Name = "btnOtraFormaPago";
            this.btnOtraFormaPago.Text = "Otra forma de pago";
            this.btnOtraFormaPago.Width = 150;
            this.btnOtraFormaPago.Click += new System.EventHandler(this.btnOtraFormaPago_Click);
            // 
            // btnRevisarAnticiposDepositosPrevios
            // 
            this.btnRevisarAnticiposDepositosPrevios.Name = "btnRevisarAnticiposDepositosPrevios";
            this.btnRevisarAnticiposDepositosPrevios.Text = "Revisar anticipos";
            this.btnRevisarAnticiposDepositosPrevios.Width = 150;
            this.btnRevisarAnticiposDepositosPrevios.Click += new System.EventHandler(this.btnRevisarAnticiposDepositosPrevios_Click);
            // 
            // gvCFDIsSinRelacionar
            // 
            this.gvCFDIsSinRelacionar.AllowUserToAddRows = false;
            this.gvCFDIsSinRelacionar.AutoGenerateColumns = false;
            this.gvCFDIsSinRelacionar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Fecha", HeaderText = "Fecha" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "SerieFactura", HeaderText = "Serie" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "NumeroFactura", HeaderText = "Folio" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "RFC", HeaderText = "RFC" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Nombre", HeaderText = "Nombre" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "FormaPagoId", HeaderText = "Forma de pago" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Total", HeaderText = "Total", DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "C2" } },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Pago", HeaderText = "Pagado", DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "C2" } },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "TipoRelacionId", HeaderText = "Relación" }});
            this.gvCFDIsSinRelacionar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvCFDIsSinRelacionar.Name = "gvCFDIsSinRelacionar";
            this.gvCFDIsSinRelacionar.ReadOnly = true;
            this.gvCFDIsSinRelacionar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // tpEstadosCuentaImportados
            // 
            this.tpEstadosCuentaImportados.Controls.Add(this.gvEstadoDeCuentasImportados);
            this.tpEstadosCuentaImportados.Controls.Add(this.flpEstadosCuentaImportados);
            this.tpEstadosCuentaImportados.Name = "tpEstadosCuentaImportados";
            this.tpEstadosCuentaImportados.Text = "Retiros importados";
            // 
            // flpEstadosCuentaImportados
            // 
            this.flpEstadosCuentaImportados.Controls.Add(this.lbBancoFiltro);
            this.flpEstadosCuentaImportados.Controls.Add(this.cmbBancoFiltro);
            this.flpEstadosCuentaImportados.Controls.Add(this.btnVerificaDepositado);
            this.flpEstadosCuentaImportados.Controls.Add(this.btnEliminaDeposito);
            this.flpEstadosCuentaImportados.Controls.Add(this.btnEnviarAExcelEstadosCuentaImportados);
            this.flpEstadosCuentaImportados.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpEstadosCuentaImportados.Height = 34;
            this.flpEstadosCuentaImportados.Name = "flpEstadosCuentaImportados";
            // 
            // lbBancoFiltro
            // 
            this.lbBancoFiltro.Name = "lbBancoFiltro";
            this.lbBancoFiltro.Text = "Banco:";
            this.lbBancoFiltro.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbBancoFiltro.Width = 50;
            // 
            // cmbBancoFiltro
            // 
            this.cmbBancoFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBancoFiltro.Name = "cmbBancoFiltro";
            this.cmbBancoFiltro.Width = 200;
            this.cmbBancoFiltro.SelectedIndexChanged += new System.EventHandler(this.cmbBancoFiltro_SelectedIndexChanged);
            // 
            // btnVerificaDepositado
            // 
            this.btnVerificaDepositado.Name = "btnVerificaDepositado";
            this.btnVerificaDepositado.Text = "Verificar depositado";
            this.btnVerificaDepositado.Width = 150;
            this.btnVerificaDepositado.Click += new System.EventHandler(this.btnVerificaDepositado_Click);
            // 
            // btnEliminaDeposito
            // 
            this.btnEliminaDeposito.Name = "btnEliminaDeposito";
            this.btnEliminaDeposito.Text = "Eliminar retiro";
            this.btnEliminaDeposito.Width = 120;
            this.btnEliminaDeposito.Click += new System.EventHandler(this.btnEliminaDeposito_Click);
            // 
            // btnEnviarAExcelEstadosCuentaImportados
            // 
            this.btnEnviarAExcelEstadosCuentaImportados.Name = "btnEnviarAExcelEstadosCuentaImportados";
            this.btnEnviarAExcelEstadosCuentaImportados.Text = "Imprimir";
            this.btnEnviarAExcelEstadosCuentaImportados.Width = 100;
            this.btnEnviarAExcelEstadosCuentaImportados.Click += new System.EventHandler(this.btnEnviarAExcelEstadosCuentaImportados_Click);
            // 
            // gvEstadoDeCuentasImportados
            // 
            this.gvEstadoDeCuentasImportados.AllowUserToAddRows = false;
            this.gvEstadoDeCuentasImportados.AutoGenerateColumns = false;
            this.gvEstadoDeCuentasImportados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Fecha", HeaderText = "Fecha" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Descripcion", HeaderText = "Descripción" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Total", HeaderText = "Total", DefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle() { Format = "C2" } },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "UUID", HeaderText = "UUID" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "NumeroFactura", HeaderText = "Factura" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "Nombre", HeaderText = "Nombre" }});
            this.gvEstadoDeCuentasImportados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvEstadoDeCuentasImportados.Name = "gvEstadoDeCuentasImportados";
            this.gvEstadoDeCuentasImportados.ReadOnly = true;
            this.gvEstadoDeCuentasImportados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // EstadoDeCuentaEgresos
            // 
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.tcEstadosCuentaGeneral);
            this.Controls.Add(this.flpPeriodo);
            this.Name = "EstadoDeCuentaEgresos";
            this.Text = "ESTADO DE CUENTA - RETIROS";
            this.Load += new System.EventHandler(this.EstadoDeCuentaEgresos_Load);
            this.flpPeriodo.ResumeLayout(false);
            this.tcEstadosCuentaGeneral.ResumeLayout(false);
            this.tpEstadosCuenta.ResumeLayout(false);
            this.tpCFDIsSinRelacionar.ResumeLayout(false);
            this.tpEstadosCuentaImportados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvXMLs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCFDIsSinRelacionar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEstadoDeCuentasImportados)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flpPeriodo;
        private System.Windows.Forms.RadioButton rdoPorMesComprobantes;
        private System.Windows.Forms.ComboBox cmbMesesComprobantes;
        private System.Windows.Forms.ComboBox cmbAñoComprobantes;
        private System.Windows.Forms.RadioButton rdoPorFechaComprobantes;
        private System.Windows.Forms.DateTimePicker dtpFechaDesde;
        private System.Windows.Forms.DateTimePicker dtpFechaHasta;
        private System.Windows.Forms.Button btnRefrescar;
        private System.Windows.Forms.TabControl tcEstadosCuentaGeneral;
        private System.Windows.Forms.TabPage tpEstadosCuenta;
        private System.Windows.Forms.FlowLayoutPanel flpEstadosCuenta;
        private System.Windows.Forms.Label lbBancos;
        private System.Windows.Forms.ComboBox cmbBancos;
        private System.Windows.Forms.Label lbRutaCarpeta;
        private System.Windows.Forms.TextBox txtRutaCarpeta;
        private System.Windows.Forms.Button btnAgregaDepositoManual;
        private System.Windows.Forms.Button btnImportaXMLs;
        private System.Windows.Forms.DataGridView gvXMLs;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescripcion;
        private System.Windows.Forms.DataGridViewButtonColumn colRelacionar;
        private System.Windows.Forms.DataGridViewImageColumn colEstatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUUID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFactura;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNombre;
        private System.Windows.Forms.DataGridViewButtonColumn colEliminar;
        private System.Windows.Forms.TabPage tpCFDIsSinRelacionar;
        private System.Windows.Forms.FlowLayoutPanel flpCFDIsSinRelacionar;
        private System.Windows.Forms.Button btnMarcarNoDepositara;
        private System.Windows.Forms.Button btnMarcarDepositaraPosterior;
        private System.Windows.Forms.Button btnMarcarDepositadoMesAnterior;
        private System.Windows.Forms.Button btnOtraFormaPago;
        private System.Windows.Forms.Button btnRevisarAnticiposDepositosPrevios;
        private System.Windows.Forms.DataGridView gvCFDIsSinRelacionar;
        private System.Windows.Forms.TabPage tpEstadosCuentaImportados;
        private System.Windows.Forms.FlowLayoutPanel flpEstadosCuentaImportados;
        private System.Windows.Forms.Label lbBancoFiltro;
        private System.Windows.Forms.ComboBox cmbBancoFiltro;
        private System.Windows.Forms.Button btnVerificaDepositado;
        private System.Windows.Forms.Button btnEliminaDeposito;
        private System.Windows.Forms.Button btnEnviarAExcelEstadosCuentaImportados;
        private System.Windows.Forms.DataGridView gvEstadoDeCuentasImportados;
    }
}
