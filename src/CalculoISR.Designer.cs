using System.Windows.Forms;

namespace LeeXML.Pantallas
{
    public partial class CalculoISR : FormBase
    {
        /// <summary>
        /// These fields hold null until something assigns them, so reading any of them before the
        /// form's controls are built throws a NullReferenceException. Being private, they can only
        /// be reached from inside CalculoISR.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.BindingSource entFacturaBindingSource;
        private System.Windows.Forms.Button btnBuscaEmpresa;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbEmpresas;
        private System.Windows.Forms.TabPage tabPage1;
        /// <summary>
        /// Each TabControl keeps its own list of pages, so a TabPage belongs to only one of
        /// tcCalculosISR, tcCalculosGeneral or tcCalculosISRimpresion at a time. Adding a page to a
        /// second control takes it out of the first.
        /// </summary>
        private System.Windows.Forms.TabControl tcCalculosISR;
        private System.Windows.Forms.TabPage tpResicoPF;
        /// <summary>
        /// A FlowLayoutPanel places its children in the order of its Controls collection. Changing
        /// that order changes the order shown on screen, even though these declarations stay the
        /// same.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flpCalculoIsrMensual;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.TextBox txtIngresosCobrados;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TextBox txtPorcentajeTablaMensual;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.TextBox txtISRDeterminado;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.TextBox txtISRRetenido;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnRefrescar;
        /// <summary>
        /// A RadioButton unchecks its siblings only when they share a parent container. The period
        /// choice here is exclusive only as long as the related radio buttons sit in the same
        /// panel.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoPorMesComprobantes;
        private System.Windows.Forms.Panel pnlPorMesVentas;
        private System.Windows.Forms.ComboBox cmbMesesComprobantes;
        /// <summary>
        /// The identifier contains the letter ñ, which C# accepts in names. The source file must be
        /// saved in an encoding that keeps it, or the field will no longer match its other uses.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbAñoComprobantes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCantidadVentas;
        private System.Windows.Forms.TabControl tcCalculosGeneral;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private System.Windows.Forms.TextBox txtISRporPagar;
        private System.Windows.Forms.FlowLayoutPanel flpPUE;
        private System.Windows.Forms.FlowLayoutPanel flpTotalesTodos;
        /// <summary>
        /// A ToolStripTextBox is a ToolStripItem, not a Control, so it never shows up when walking
        /// a Controls collection. To reach its inner TextBox, use its TextBox property.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        /// <summary>
        /// ToolStripTextBox.Text is a string. Any sum or count shown here is text and has to be
        /// parsed before it can be used in arithmetic.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox tstxtNumPUE;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripTextBox tstxtSubtotalPUE;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel17;
        private System.Windows.Forms.ToolStripTextBox tstxtIvaPUE;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox tstxtRetencionesPUE;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox tstxtImportePUE;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel16;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel5;
        private System.Windows.Forms.ToolStripTextBox tstxtNumCP;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripTextBox tstxtSubtotalCP;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel7;
        private System.Windows.Forms.ToolStripTextBox tstxtIvaCP;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel18;
        private System.Windows.Forms.ToolStripTextBox tstxtRetencionesCP;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripLabel toolStripLabel8;
        private System.Windows.Forms.ToolStripTextBox tstxtImporteCP;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel17;
        private System.Windows.Forms.ToolStrip toolStrip5;
        private System.Windows.Forms.ToolStripLabel toolStripLabel20;
        private System.Windows.Forms.ToolStripTextBox tstxtNumEg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripLabel toolStripLabel21;
        private System.Windows.Forms.ToolStripTextBox tstxtSubtotalEg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripLabel toolStripLabel22;
        private System.Windows.Forms.ToolStripTextBox tstxtIvaEg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripLabel toolStripLabel23;
        private System.Windows.Forms.ToolStripTextBox tstxtRetencionesEg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripLabel toolStripLabel24;
        private System.Windows.Forms.ToolStripTextBox tstxtImporteEg;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel19;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripLabel toolStripLabel9;
        private System.Windows.Forms.ToolStripTextBox tstxtNumTotal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripLabel toolStripLabel10;
        private System.Windows.Forms.ToolStripTextBox tstxtSubtotalTotal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripLabel toolStripLabel11;
        private System.Windows.Forms.ToolStripTextBox tstxtIvaTotal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripLabel toolStripLabel19;
        private System.Windows.Forms.ToolStripTextBox tstxtRetencionesTotal;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripLabel toolStripLabel12;
        private System.Windows.Forms.ToolStripTextBox tstxtImporteTotal;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbTituloISRresicoMensual;
        private System.Windows.Forms.TabPage tpImpresionISR;
        private System.Windows.Forms.TabControl tcCalculosISRimpresion;
        private System.Windows.Forms.TabPage tpImpresionCalculoISR;
        /// <summary>
        /// Each ReportViewer has its own LocalReport. Setting the report definition or data sources
        /// on rvCalculoISR has no effect on rvCalculoISRAnual, so each one needs its own setup.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer rvCalculoISR;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label lbTituloISRresicoAnual;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.TextBox txtTotalIngresosAnual;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.TextBox txtPorcentajeTablaAnual;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private System.Windows.Forms.TextBox txtISRDeterminadoAnual;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel10;
        private System.Windows.Forms.TextBox txtISRRetenidoAnual;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel12;
        private System.Windows.Forms.TextBox txtISRporPagarAnual;
        private System.Windows.Forms.Label lbIsrPorPagarAfavor;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel13;
        private System.Windows.Forms.FlowLayoutPanel flpEmitidosAnual;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel15;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripLabel toolStripLabel13;
        private System.Windows.Forms.ToolStripTextBox tstxtNumPUEAnual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripLabel toolStripLabel14;
        private System.Windows.Forms.ToolStripTextBox tstxtSubtotalPUEAnual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripLabel toolStripLabel15;
        private System.Windows.Forms.ToolStripTextBox tstxtIvaPUEAnual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripLabel toolStripLabel16;
        private System.Windows.Forms.ToolStripTextBox tstxtRetencionesPUEAnual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripLabel toolStripLabel25;
        /// <summary>
        /// In the annual strips, the last text box of each row is toolStripTextBox1 through
        /// toolStripTextBox4 rather than a tstxt name. Code that looks up these boxes by name has
        /// to use these exact names.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel18;
        private System.Windows.Forms.ToolStrip toolStrip6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel26;
        private System.Windows.Forms.ToolStripTextBox tstxtNumCPAnual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripLabel toolStripLabel27;
        private System.Windows.Forms.ToolStripTextBox tstxtSubtotalCPAnual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripLabel toolStripLabel28;
        private System.Windows.Forms.ToolStripTextBox tstxtIvaCPAnual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripLabel toolStripLabel29;
        private System.Windows.Forms.ToolStripTextBox tstxtRetencionesCPAnual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripLabel toolStripLabel30;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel20;
        private System.Windows.Forms.ToolStrip toolStrip7;
        private System.Windows.Forms.ToolStripLabel toolStripLabel31;
        private System.Windows.Forms.ToolStripTextBox tstxtNumEgAnual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripLabel toolStripLabel32;
        private System.Windows.Forms.ToolStripTextBox tstxtSubtotalEgAnual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripLabel toolStripLabel33;
        private System.Windows.Forms.ToolStripTextBox tstxtIvaEgAnual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private System.Windows.Forms.ToolStripLabel toolStripLabel34;
        private System.Windows.Forms.ToolStripTextBox tstxtRetencionesEgAnual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripLabel toolStripLabel35;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel21;
        private System.Windows.Forms.ToolStrip toolStrip8;
        private System.Windows.Forms.ToolStripLabel toolStripLabel36;
        private System.Windows.Forms.ToolStripTextBox tstxtNumTotalAnual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private System.Windows.Forms.ToolStripLabel toolStripLabel37;
        private System.Windows.Forms.ToolStripTextBox tstxtSubtotalTotalAnual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private System.Windows.Forms.ToolStripLabel toolStripLabel38;
        private System.Windows.Forms.ToolStripTextBox tstxtIvaTotalAnual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        private System.Windows.Forms.ToolStripLabel toolStripLabel39;
        private System.Windows.Forms.ToolStripTextBox tstxtRetencionesTotalAnual;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator32;
        private System.Windows.Forms.ToolStripLabel toolStripLabel40;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox4;
        private System.Windows.Forms.TextBox txtPagosProvisionalesCaptura;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TabPage tabPage4;
        private Microsoft.Reporting.WinForms.ReportViewer rvCalculoISRAnual;
        private System.Windows.Forms.Panel pnlFlujos;
        private System.Windows.Forms.TabPage tpActividadEmpresarial;
        private System.Windows.Forms.FlowLayoutPanel flpCalculoIsrAE;
        private System.Windows.Forms.Label lbTituloISRae;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel23;
        private System.Windows.Forms.TextBox txtIngresosCobradosAE;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel24;
        private System.Windows.Forms.TextBox txtIngresosCobradosMesesAnterioresAE;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel25;
        private System.Windows.Forms.TextBox txtIngresosCobradosAcumuladosGuardadoAE;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel28;
        private System.Windows.Forms.FlowLayoutPanel flpRecibidosMensual;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel27;
        private System.Windows.Forms.ToolStrip toolStrip9;
        private System.Windows.Forms.ToolStripLabel toolStripLabel41;
        private System.Windows.Forms.ToolStripTextBox tstxtNumPUEe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator33;
        private System.Windows.Forms.ToolStripLabel toolStripLabel42;
        private System.Windows.Forms.ToolStripTextBox tstxtSubtotalPUEe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator34;
        private System.Windows.Forms.ToolStripLabel toolStripLabel43;
        private System.Windows.Forms.ToolStripTextBox tstxtIvaPUEe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator35;
        private System.Windows.Forms.ToolStripLabel toolStripLabel44;
        private System.Windows.Forms.ToolStripTextBox tstxtRetencionesPUEe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator36;
        private System.Windows.Forms.ToolStripLabel toolStripLabel45;
        private System.Windows.Forms.ToolStripTextBox tstxtImportePUEe;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel29;
        private System.Windows.Forms.ToolStrip toolStrip10;
        private System.Windows.Forms.ToolStripLabel toolStripLabel46;
        private System.Windows.Forms.ToolStripTextBox tstxtNumCPe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator37;
        private System.Windows.Forms.ToolStripLabel toolStripLabel47;
        private System.Windows.Forms.ToolStripTextBox tstxtSubtotalCPe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator38;
        private System.Windows.Forms.ToolStripLabel toolStripLabel48;
        private System.Windows.Forms.ToolStripTextBox tstxtIvaCPe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator39;
        private System.Windows.Forms.ToolStripLabel toolStripLabel49;
        private System.Windows.Forms.ToolStripTextBox tstxtRetencionesCPe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator40;
        private System.Windows.Forms.ToolStripLabel toolStripLabel50;
        private System.Windows.Forms.ToolStripTextBox tstxtImporteCPe;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel30;
        private System.Windows.Forms.ToolStrip toolStrip11;
        private System.Windows.Forms.ToolStripLabel toolStripLabel51;
        private System.Windows.Forms.ToolStripTextBox tstxtNumEge;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator41;
        private System.Windows.Forms.ToolStripLabel toolStripLabel52;
        private System.Windows.Forms.ToolStripTextBox tstxtSubtotalEge;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator42;
        private System.Windows.Forms.ToolStripLabel toolStripLabel53;
        private System.Windows.Forms.ToolStripTextBox tstxtIvaEge;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator43;
        private System.Windows.Forms.ToolStripLabel toolStripLabel54;
        private System.Windows.Forms.ToolStripTextBox tstxtRetencionesEge;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator44;
        private System.Windows.Forms.ToolStripLabel toolStripLabel55;
        private System.Windows.Forms.ToolStripTextBox tstxtImporteEge;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel31;
        private System.Windows.Forms.ToolStrip toolStrip12;
        private System.Windows.Forms.ToolStripLabel toolStripLabel56;
        private System.Windows.Forms.ToolStripTextBox tstxtNumNDe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator45;
        private System.Windows.Forms.ToolStripLabel toolStripLabel57;
        private System.Windows.Forms.ToolStripTextBox tstxtSubtotalNDe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator46;
        private System.Windows.Forms.ToolStripLabel toolStripLabel58;
        private System.Windows.Forms.ToolStripTextBox tstxtIvaNDe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator47;
        private System.Windows.Forms.ToolStripLabel toolStripLabel59;
        private System.Windows.Forms.ToolStripTextBox tstxtRetencionesNDe;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator48;
        private System.Windows.Forms.ToolStripLabel toolStripLabel60;
        private System.Windows.Forms.ToolStripTextBox tstxtImporteNDe;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel32;
        private System.Windows.Forms.ToolStrip toolStrip13;
        private System.Windows.Forms.ToolStripLabel toolStripLabel61;
        private System.Windows.Forms.ToolStripTextBox tstxtNumTotale;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator49;
        private System.Windows.Forms.ToolStripLabel toolStripLabel62;
        private System.Windows.Forms.ToolStripTextBox tstxtSubtotalTotale;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator50;
        private System.Windows.Forms.ToolStripLabel toolStripLabel63;
        private System.Windows.Forms.ToolStripTextBox tstxtIvaTotale;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator51;
        private System.Windows.Forms.ToolStripLabel toolStripLabel64;
        private System.Windows.Forms.ToolStripTextBox tstxtRetencionesTotale;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator52;
        private System.Windows.Forms.ToolStripLabel toolStripLabel65;
        private System.Windows.Forms.ToolStripTextBox tstxtImporteTotale;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel33;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel34;
        private System.Windows.Forms.TextBox txtDeduccionesPueCP;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.FlowLayoutPanel flpFlujos;
        /// <summary>
        /// A column's field name is separate from its DataPropertyName and HeaderText. Renaming
        /// TotalPercepciones or TotalDeducciones does not change which data the column shows or
        /// what its header reads.
        /// </summary>
        private System.Windows.Forms.DataGridView gvNominas;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalPercepciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalDeducciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel14;
        private System.Windows.Forms.TextBox txtDeduccionesNomina;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel22;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel26;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel35;
        private System.Windows.Forms.TextBox txtTotalPercepcionesExentas;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel36;
        private System.Windows.Forms.TextBox txtTotalPercepcionesGravadas;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel37;
        /// <summary>
        /// ComboBox.SelectedItem is null and SelectedIndex is -1 while nothing is selected. Any
        /// percentage read from this box has to allow for that state.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPorcentajeDeducible;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel38;
        private System.Windows.Forms.TextBox txtPercepcionesExentas;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel39;
        private System.Windows.Forms.TextBox txtTotalPercepcionesExentasGravadas;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel40;
        /// <summary>
        /// These three radio buttons are declared as one set. The same kind of set appears for the
        /// RPM and RIF pages, so a change to how one set is read has to be repeated for the other
        /// two.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoEnBaseFechaDevengada;
        private System.Windows.Forms.RadioButton rdoEnBaseFechaPago;
        private System.Windows.Forms.RadioButton rdoEnBaseFechaFactura;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel41;
        private System.Windows.Forms.TextBox txtDeduccionesSinCFDI;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel43;
        private System.Windows.Forms.TextBox txtDeduccionesPorPago;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel42;
        private System.Windows.Forms.TextBox txtDeduccionesNominaN;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel44;
        private System.Windows.Forms.TextBox txtDeduccionesPagadas;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button btnGuardaDeduccionesAE;
        private System.Windows.Forms.TextBox txtDeduccionesPagadasGuardado;
        /// <summary>
        /// Controls inside a Panel are hidden along with it. Setting Visible to false here also
        /// hides every child, whatever each child's own Visible value is.
        /// </summary>
        private System.Windows.Forms.Panel pnlCalculoISR;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel46;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel47;
        private System.Windows.Forms.TextBox txtDeduccionesPagadasDelMes;
        private System.Windows.Forms.TextBox txtMesDeduccionesPagadas;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel48;
        private System.Windows.Forms.TextBox txtDeduccionesPagadasMesesAnteriores;
        private System.Windows.Forms.TextBox txtMesesDeduccionesPagadasMesesAnteriores;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel49;
        private System.Windows.Forms.TextBox txtDeduccionesPagadasAcumuladas;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel50;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel51;
        private System.Windows.Forms.TextBox txtPerdidasFiscalesAmortizar;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel52;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel53;
        private System.Windows.Forms.TextBox txtPTUpagada;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel54;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel55;
        private System.Windows.Forms.TextBox txtBaseISR;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel56;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel58;
        private System.Windows.Forms.TextBox txtISRcausado;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel59;
        private System.Windows.Forms.TextBox txtISRretenidoAcumulado;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel60;
        private System.Windows.Forms.TextBox txtPagoProvisionalAnteriores;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel61;
        private System.Windows.Forms.TextBox txtISRaCargo;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel57;
        private System.Windows.Forms.TabPage tpResicoPM;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel62;
        private System.Windows.Forms.Label lbTituloISRresicoPM;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel63;
        private System.Windows.Forms.TextBox txtIngresosCobradosRPM;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel64;
        private System.Windows.Forms.TextBox txtIngresosCobradosMesesAnterioresRPM;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel65;
        private System.Windows.Forms.TextBox txtIngresosCobradosAcumuladosRPM;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel66;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel67;
        private System.Windows.Forms.TextBox txtDeduccionesPagadasDelMesRPM;
        private System.Windows.Forms.TextBox txtMesDeduccionesPagadasRPM;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel68;
        private System.Windows.Forms.TextBox txtDeduccionesPagadasMesesAnterioresRPM;
        private System.Windows.Forms.TextBox txtMesesDeduccionesPagadasMesesAnterioresRPM;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel69;
        private System.Windows.Forms.TextBox txtDeduccionesPagadasAcumuladasRPM;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel70;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel71;
        private System.Windows.Forms.TextBox txtPerdidasFiscalesAmortizarRPM;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel72;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel73;
        private System.Windows.Forms.TextBox txtPTUpagadaRPM;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel74;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel75;
        private System.Windows.Forms.TextBox txtBaseIsrRPM;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel76;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel77;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel78;
        private System.Windows.Forms.TextBox txtISRcausadoRPM;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel79;
        private System.Windows.Forms.TextBox txtISRretenidoAcumuladoRPM;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel80;
        private System.Windows.Forms.TextBox txtPagoProvisionalAnterioresRPM;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel81;
        private System.Windows.Forms.TextBox txtISRaCargoRPM;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel82;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel83;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel84;
        private System.Windows.Forms.TextBox txtDeduccionesPueCpRPM;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel85;
        private System.Windows.Forms.TextBox txtDeduccionesNominaRPM;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel86;
        private System.Windows.Forms.TextBox txtDeduccionesSinCfdiRPM;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel87;
        private System.Windows.Forms.TextBox txtDeduccionesPorPagoRPM;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel88;
        private System.Windows.Forms.TextBox txtDeduccionesPagadasGuardadoRPM;
        private System.Windows.Forms.TextBox txtDeduccionesPagadasRPM;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Button btnGuardaDeduccionesRPM;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel90;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel91;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel92;
        private System.Windows.Forms.RadioButton rdoEnBaseFechaDevengadaRPM;
        private System.Windows.Forms.RadioButton rdoEnBaseFechaPagoRPM;
        private System.Windows.Forms.RadioButton rdoEnBaseFechaFacturaRPM;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel93;
        private System.Windows.Forms.TextBox txtTotalPercepcionesExentasRPM;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel94;
        private System.Windows.Forms.ComboBox cmbPorcentajeDeducibleRPM;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel95;
        private System.Windows.Forms.TextBox txtPercepcionesExentasRPM;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel96;
        private System.Windows.Forms.TextBox txtTotalPercepcionesGravadasRPM;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel97;
        private System.Windows.Forms.TextBox txtTotalPercepcionesExentasGravadasRPM;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel98;
        private System.Windows.Forms.TextBox txtDeduccionesNominaNRPM;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel99;
        private System.Windows.Forms.TextBox txtREPacumuladosEjercicios2021anteriores;
        private System.Windows.Forms.Label label77;
        /// <summary>
        /// cmbTasaIsrRPM is a ComboBox like the percentage boxes. An empty selection returns null
        /// from SelectedItem and has to be handled before any rate is read from it.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTasaIsrRPM;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel100;
        private System.Windows.Forms.TextBox txtNominaNoDeducible;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel101;
        private System.Windows.Forms.TextBox txtDeduccionesFiscalesNominaRPM;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel102;
        private System.Windows.Forms.Button btnGuardarIngresosCobrados;
        private System.Windows.Forms.TextBox txtIngresosCobradosAcumuladosGuardadoRPM;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel89;
        private System.Windows.Forms.Button btnExportarISR;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel103;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel45;
        private System.Windows.Forms.TextBox txtOtrosIngresosAcumulablesRPM;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel104;
        private System.Windows.Forms.TextBox txtIngresosCobradosNoAcumulablesRPM;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel105;
        private System.Windows.Forms.TextBox txtOtrosGastosPagadosNoDeduciblesRPM;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel106;
        private System.Windows.Forms.TextBox txtOtrosIngresosAcumulablesAE;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel107;
        private System.Windows.Forms.TextBox txtIngresosCobradosNoAcumulablesAE;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel108;
        private System.Windows.Forms.TextBox txtOtrosGastosPagadosNoDeduciblesAE;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.TextBox txtIngresosCobradosAcumuladosAE;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TabPage tpRIF;
        /// <summary>
        /// A BindingSource pushes changes from its DataSource to the controls bound to it. Swapping
        /// its DataSource rebinds every control attached to this source together.
        /// </summary>
        private System.Windows.Forms.BindingSource entCatalogoGenericoBindingSource;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel109;
        private System.Windows.Forms.Button btnGuardaDeduccionesRIF;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel110;
        private System.Windows.Forms.Label lbTituloISRrif;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel111;
        private System.Windows.Forms.TextBox txtIngresosCobradosRIF;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel113;
        private System.Windows.Forms.TextBox txtOtrosIngresosAcumulablesRIF;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel114;
        private System.Windows.Forms.TextBox txtIngresosCobradosNoAcumulablesRIF;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel115;
        private System.Windows.Forms.TextBox txtIngresosCobradosAcumuladosGuardadoRIF;
        private System.Windows.Forms.TextBox txtIngresosCobradosAcumuladosRIF;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel116;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel117;
        private System.Windows.Forms.TextBox txtDeduccionesPagadasDelMesRIF;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel119;
        private System.Windows.Forms.TextBox txtGastosMayoresAingresos;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel120;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel121;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel123;
        private System.Windows.Forms.TextBox txtPTUpagadaRIF;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel124;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel125;
        private System.Windows.Forms.TextBox txtUtilidad;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel126;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel127;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel128;
        private System.Windows.Forms.TextBox txtISRcausadoRIF;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel129;
        private System.Windows.Forms.TextBox txtISRretenidoAcumuladoRIF;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel131;
        private System.Windows.Forms.TextBox txtISRaCargoRIF;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel132;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel133;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel134;
        private System.Windows.Forms.TextBox txtDeduccionesPueCpRIF;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel135;
        private System.Windows.Forms.TextBox txtDeduccionesNominaRIF;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel136;
        private System.Windows.Forms.TextBox txtDeduccionesSinCFDiRIF;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel137;
        private System.Windows.Forms.TextBox txtDeduccionesPorPagoRIF;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel138;
        private System.Windows.Forms.TextBox txtOtrosGastosPagadosNoDeduciblesRIF;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel139;
        private System.Windows.Forms.TextBox txtDeduccionesPagadasGuardadoRIF;
        private System.Windows.Forms.TextBox txtDeduccionesPagadasRIF;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel140;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel141;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel142;
        private System.Windows.Forms.RadioButton rdoEnBaseFechaDevengadaRIF;
        private System.Windows.Forms.RadioButton rdoEnBaseFechaPagoRIF;
        private System.Windows.Forms.RadioButton rdoEnBaseFechaFacturaRIF;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel143;
        private System.Windows.Forms.TextBox txtTotalPercepcionesExentasRIF;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel144;
        private System.Windows.Forms.ComboBox cmbPorcentajeDeducibleRIF;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel145;
        private System.Windows.Forms.TextBox txtPercepcionesExentasRIF;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel146;
        private System.Windows.Forms.TextBox txtTotalPercepcionesGravadasRIF;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel147;
        private System.Windows.Forms.TextBox txtDeduccionesNominaNRIF;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel148;
        private System.Windows.Forms.TextBox txtTotalPercepcionesExentasGravadasRIF;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TextBox txtGastosMayoresAIngresosPeriodosAnteriores;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel112;
        private System.Windows.Forms.ComboBox cmbPorcentajeReduccionRIF;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel118;
        private System.Windows.Forms.TextBox txtIsrReducido;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel122;
        private System.Windows.Forms.TextBox txtIsrPorPagarRIF;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel130;
        private System.Windows.Forms.Button btnGuardarCalculoAR;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel149;
        private System.Windows.Forms.Label lbTituloISRar;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel150;
        private System.Windows.Forms.TextBox txtIngresosCobradosPeriodoAR;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel151;
        private System.Windows.Forms.TextBox txtOtrosIngresosAcumulablesAR;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel152;
        private System.Windows.Forms.TextBox txtIngresosCobradosNoAcumulablesAR;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel153;
        private System.Windows.Forms.TextBox txtIngresosCobradosAcumuladosGuardadoAR;
        private System.Windows.Forms.TextBox txtIngresosCobradosAcumuladosAR;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel154;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel155;
        /// <summary>
        /// cmbDeduccionOpcionalAR is read the same way as the other combo boxes: SelectedItem is
        /// null until the user or code picks an entry.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbDeduccionOpcionalAR;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel156;
        private System.Windows.Forms.TextBox txtPredialAR;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel157;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel183;
        private System.Windows.Forms.TextBox txtTotalDeduccionesPeriodoAR;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel158;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel159;
        private System.Windows.Forms.TextBox txtBaseAR;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel160;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel161;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel162;
        private System.Windows.Forms.TextBox txtISRCausadoAR;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel164;
        private System.Windows.Forms.TextBox txtISRRetenidoPeriodoAR;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel165;
        private System.Windows.Forms.TextBox txtISRaCargoAR;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel166;
        private System.Windows.Forms.TextBox txtDeduccionesOpcional;

        #region Windows Form Designer generated code
        /// <summary>
        /// Crea los controles que el código lee o escribe, con sus etiquetas, en los paneles y pestañas que los contienen.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tcCalculosISR = new System.Windows.Forms.TabControl();
            this.tpResicoPF = new System.Windows.Forms.TabPage();
            this.flpCalculoIsrMensual = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtIngresosCobrados = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtPorcentajeTablaMensual = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtISRDeterminado = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtISRRetenido = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnRefrescar = new System.Windows.Forms.Button();
            this.cmbMesesComprobantes = new System.Windows.Forms.ComboBox();
            this.cmbAñoComprobantes = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tcCalculosGeneral = new System.Windows.Forms.TabControl();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtISRporPagar = new System.Windows.Forms.TextBox();
            this.flpTotalesTodos = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtNumPUE = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtSubtotalPUE = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel17 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtIvaPUE = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtRetencionesPUE = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtImportePUE = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtNumCP = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtSubtotalCP = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtIvaCP = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel18 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtRetencionesCP = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtImporteCP = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip5 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel20 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtNumEg = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel21 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtSubtotalEg = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel22 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtIvaEg = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel23 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtRetencionesEg = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel24 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtImporteEg = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel9 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtNumTotal = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel10 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtSubtotalTotal = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel11 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtIvaTotal = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel19 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtRetencionesTotal = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel12 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtImporteTotal = new System.Windows.Forms.ToolStripTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lbTituloISRresicoMensual = new System.Windows.Forms.Label();
            this.tpImpresionISR = new System.Windows.Forms.TabPage();
            this.tcCalculosISRimpresion = new System.Windows.Forms.TabControl();
            this.tpImpresionCalculoISR = new System.Windows.Forms.TabPage();
            this.rvCalculoISR = new Microsoft.Reporting.WinForms.ReportViewer();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbTituloISRresicoAnual = new System.Windows.Forms.Label();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtTotalIngresosAnual = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtPorcentajeTablaAnual = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtISRDeterminadoAnual = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtISRRetenidoAnual = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.flowLayoutPanel12 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtISRporPagarAnual = new System.Windows.Forms.TextBox();
            this.lbIsrPorPagarAfavor = new System.Windows.Forms.Label();
            this.flowLayoutPanel13 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpEmitidosAnual = new System.Windows.Forms.FlowLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel13 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtNumPUEAnual = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel14 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtSubtotalPUEAnual = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel15 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtIvaPUEAnual = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel16 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtRetencionesPUEAnual = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel25 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip6 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel26 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtNumCPAnual = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel27 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtSubtotalCPAnual = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel28 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtIvaCPAnual = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel29 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtRetencionesCPAnual = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel30 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip7 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel31 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtNumEgAnual = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel32 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtSubtotalEgAnual = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel33 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtIvaEgAnual = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel34 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtRetencionesEgAnual = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel35 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip8 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel36 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtNumTotalAnual = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel37 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtSubtotalTotalAnual = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel38 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtIvaTotalAnual = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel39 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtRetencionesTotalAnual = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel40 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripTextBox4 = new System.Windows.Forms.ToolStripTextBox();
            this.txtPagosProvisionalesCaptura = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tpActividadEmpresarial = new System.Windows.Forms.TabPage();
            this.flpCalculoIsrAE = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel23 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtIngresosCobradosAE = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.flowLayoutPanel24 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtIngresosCobradosMesesAnterioresAE = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.flowLayoutPanel25 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtIngresosCobradosAcumuladosGuardadoAE = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel28 = new System.Windows.Forms.FlowLayoutPanel();
            this.flpRecibidosMensual = new System.Windows.Forms.FlowLayoutPanel();
            this.label21 = new System.Windows.Forms.Label();
            this.toolStrip9 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel41 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtNumPUEe = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel42 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtSubtotalPUEe = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel43 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtIvaPUEe = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel44 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtRetencionesPUEe = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel45 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtImportePUEe = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip10 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel46 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtNumCPe = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel47 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtSubtotalCPe = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel48 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtIvaCPe = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel49 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtRetencionesCPe = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel50 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtImporteCPe = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip11 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel51 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtNumEge = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel52 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtSubtotalEge = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel53 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtIvaEge = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel54 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtRetencionesEge = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel55 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtImporteEge = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip12 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel56 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtNumNDe = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel57 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtSubtotalNDe = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel58 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtIvaNDe = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel59 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtRetencionesNDe = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel60 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtImporteNDe = new System.Windows.Forms.ToolStripTextBox();
            this.toolStrip13 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel61 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtNumTotale = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel62 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtSubtotalTotale = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel63 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtIvaTotale = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel64 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtRetencionesTotale = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripLabel65 = new System.Windows.Forms.ToolStripLabel();
            this.tstxtImporteTotale = new System.Windows.Forms.ToolStripTextBox();
            this.flowLayoutPanel34 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesPueCP = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.gvNominas = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalPercepciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalDeducciones = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanel14 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesNomina = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.flowLayoutPanel35 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtTotalPercepcionesExentas = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.flowLayoutPanel36 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtTotalPercepcionesGravadas = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.flowLayoutPanel37 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbPorcentajeDeducible = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.flowLayoutPanel38 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtPercepcionesExentas = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.flowLayoutPanel39 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtTotalPercepcionesExentasGravadas = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.flowLayoutPanel40 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdoEnBaseFechaDevengada = new System.Windows.Forms.RadioButton();
            this.rdoEnBaseFechaPago = new System.Windows.Forms.RadioButton();
            this.rdoEnBaseFechaFactura = new System.Windows.Forms.RadioButton();
            this.label32 = new System.Windows.Forms.Label();
            this.flowLayoutPanel41 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesSinCFDI = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.flowLayoutPanel43 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesPorPago = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.flowLayoutPanel44 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesPagadas = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtDeduccionesPagadasGuardado = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel47 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesPagadasDelMes = new System.Windows.Forms.TextBox();
            this.txtMesDeduccionesPagadas = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.flowLayoutPanel48 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesPagadasMesesAnteriores = new System.Windows.Forms.TextBox();
            this.txtMesesDeduccionesPagadasMesesAnteriores = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.flowLayoutPanel49 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesPagadasAcumuladas = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.flowLayoutPanel51 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtPerdidasFiscalesAmortizar = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.flowLayoutPanel53 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtPTUpagada = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.flowLayoutPanel55 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtBaseISR = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.flowLayoutPanel58 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtISRcausado = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.flowLayoutPanel59 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtISRretenidoAcumulado = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.flowLayoutPanel60 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtPagoProvisionalAnteriores = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.flowLayoutPanel61 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtISRaCargo = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.tpResicoPM = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel62 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel63 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtIngresosCobradosRPM = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.flowLayoutPanel64 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtIngresosCobradosMesesAnterioresRPM = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.flowLayoutPanel65 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtIngresosCobradosAcumuladosRPM = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.flowLayoutPanel67 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesPagadasDelMesRPM = new System.Windows.Forms.TextBox();
            this.txtMesDeduccionesPagadasRPM = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.flowLayoutPanel68 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesPagadasMesesAnterioresRPM = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.flowLayoutPanel69 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesPagadasAcumuladasRPM = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.flowLayoutPanel71 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtPerdidasFiscalesAmortizarRPM = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.flowLayoutPanel73 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtPTUpagadaRPM = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.flowLayoutPanel75 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtBaseIsrRPM = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.flowLayoutPanel78 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtISRcausadoRPM = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.flowLayoutPanel79 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtISRretenidoAcumuladoRPM = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.flowLayoutPanel80 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtPagoProvisionalAnterioresRPM = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.flowLayoutPanel81 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtISRaCargoRPM = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.flowLayoutPanel84 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesPueCpRPM = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.flowLayoutPanel85 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesNominaRPM = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.flowLayoutPanel86 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesSinCfdiRPM = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.flowLayoutPanel87 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesPorPagoRPM = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.flowLayoutPanel88 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesPagadasGuardadoRPM = new System.Windows.Forms.TextBox();
            this.txtDeduccionesPagadasRPM = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.flowLayoutPanel92 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdoEnBaseFechaDevengadaRPM = new System.Windows.Forms.RadioButton();
            this.rdoEnBaseFechaPagoRPM = new System.Windows.Forms.RadioButton();
            this.rdoEnBaseFechaFacturaRPM = new System.Windows.Forms.RadioButton();
            this.label70 = new System.Windows.Forms.Label();
            this.flowLayoutPanel93 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtTotalPercepcionesExentasRPM = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.flowLayoutPanel94 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbPorcentajeDeducibleRPM = new System.Windows.Forms.ComboBox();
            this.label72 = new System.Windows.Forms.Label();
            this.flowLayoutPanel95 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtPercepcionesExentasRPM = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.flowLayoutPanel96 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtTotalPercepcionesGravadasRPM = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.flowLayoutPanel97 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtTotalPercepcionesExentasGravadasRPM = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.flowLayoutPanel99 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtREPacumuladosEjercicios2021anteriores = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.cmbTasaIsrRPM = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel100 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtNominaNoDeducible = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.flowLayoutPanel101 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesFiscalesNominaRPM = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.txtIngresosCobradosAcumuladosGuardadoRPM = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel45 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtOtrosIngresosAcumulablesRPM = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.flowLayoutPanel104 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtIngresosCobradosNoAcumulablesRPM = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.flowLayoutPanel105 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtOtrosGastosPagadosNoDeduciblesRPM = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.flowLayoutPanel106 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtOtrosIngresosAcumulablesAE = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.flowLayoutPanel107 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtIngresosCobradosNoAcumulablesAE = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.flowLayoutPanel108 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtOtrosGastosPagadosNoDeduciblesAE = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.txtIngresosCobradosAcumuladosAE = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tpRIF = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel110 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel111 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtIngresosCobradosRIF = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.flowLayoutPanel113 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtOtrosIngresosAcumulablesRIF = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.flowLayoutPanel114 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtIngresosCobradosNoAcumulablesRIF = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.flowLayoutPanel115 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtIngresosCobradosAcumuladosGuardadoRIF = new System.Windows.Forms.TextBox();
            this.txtIngresosCobradosAcumuladosRIF = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.flowLayoutPanel117 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesPagadasDelMesRIF = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.flowLayoutPanel119 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtGastosMayoresAingresos = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.flowLayoutPanel123 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtPTUpagadaRIF = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.flowLayoutPanel125 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtUtilidad = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.flowLayoutPanel128 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtISRcausadoRIF = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.flowLayoutPanel129 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtISRretenidoAcumuladoRIF = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.flowLayoutPanel131 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtISRaCargoRIF = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.flowLayoutPanel134 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesPueCpRIF = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.flowLayoutPanel135 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesNominaRIF = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.flowLayoutPanel136 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesSinCFDiRIF = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.flowLayoutPanel137 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesPorPagoRIF = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.flowLayoutPanel138 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtOtrosGastosPagadosNoDeduciblesRIF = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.flowLayoutPanel139 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesPagadasGuardadoRIF = new System.Windows.Forms.TextBox();
            this.txtDeduccionesPagadasRIF = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.flowLayoutPanel142 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdoEnBaseFechaDevengadaRIF = new System.Windows.Forms.RadioButton();
            this.rdoEnBaseFechaPagoRIF = new System.Windows.Forms.RadioButton();
            this.rdoEnBaseFechaFacturaRIF = new System.Windows.Forms.RadioButton();
            this.label107 = new System.Windows.Forms.Label();
            this.flowLayoutPanel143 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtTotalPercepcionesExentasRIF = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.flowLayoutPanel144 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbPorcentajeDeducibleRIF = new System.Windows.Forms.ComboBox();
            this.label109 = new System.Windows.Forms.Label();
            this.flowLayoutPanel145 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtPercepcionesExentasRIF = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.flowLayoutPanel146 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtTotalPercepcionesGravadasRIF = new System.Windows.Forms.TextBox();
            this.label111 = new System.Windows.Forms.Label();
            this.flowLayoutPanel148 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtTotalPercepcionesExentasGravadasRIF = new System.Windows.Forms.TextBox();
            this.label113 = new System.Windows.Forms.Label();
            this.txtGastosMayoresAIngresosPeriodosAnteriores = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.flowLayoutPanel112 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbPorcentajeReduccionRIF = new System.Windows.Forms.ComboBox();
            this.label89 = new System.Windows.Forms.Label();
            this.flowLayoutPanel118 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtIsrReducido = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.flowLayoutPanel122 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtIsrPorPagarRIF = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel149 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel150 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtIngresosCobradosPeriodoAR = new System.Windows.Forms.TextBox();
            this.label114 = new System.Windows.Forms.Label();
            this.flowLayoutPanel151 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtOtrosIngresosAcumulablesAR = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.flowLayoutPanel152 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtIngresosCobradosNoAcumulablesAR = new System.Windows.Forms.TextBox();
            this.label116 = new System.Windows.Forms.Label();
            this.flowLayoutPanel153 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtIngresosCobradosAcumuladosGuardadoAR = new System.Windows.Forms.TextBox();
            this.txtIngresosCobradosAcumuladosAR = new System.Windows.Forms.TextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.flowLayoutPanel155 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmbDeduccionOpcionalAR = new System.Windows.Forms.ComboBox();
            this.label118 = new System.Windows.Forms.Label();
            this.flowLayoutPanel156 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtPredialAR = new System.Windows.Forms.TextBox();
            this.label119 = new System.Windows.Forms.Label();
            this.flowLayoutPanel183 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtTotalDeduccionesPeriodoAR = new System.Windows.Forms.TextBox();
            this.label142 = new System.Windows.Forms.Label();
            this.flowLayoutPanel159 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtBaseAR = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.flowLayoutPanel162 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtISRCausadoAR = new System.Windows.Forms.TextBox();
            this.label123 = new System.Windows.Forms.Label();
            this.flowLayoutPanel164 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtISRRetenidoPeriodoAR = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.flowLayoutPanel165 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtISRaCargoAR = new System.Windows.Forms.TextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.flowLayoutPanel166 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDeduccionesOpcional = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            //
            // panel1: periodo y Refrescar
            //
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(1400, 34);
            this.label3.Text = "PERIODO:";
            this.label3.Location = new System.Drawing.Point(8, 9);
            this.label3.AutoSize = true;
            this.cmbMesesComprobantes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMesesComprobantes.Location = new System.Drawing.Point(80, 5);
            this.cmbMesesComprobantes.Size = new System.Drawing.Size(130, 23);
            this.cmbMesesComprobantes.TabIndex = 0;
            this.cmbAñoComprobantes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAñoComprobantes.Location = new System.Drawing.Point(216, 5);
            this.cmbAñoComprobantes.Size = new System.Drawing.Size(80, 23);
            this.cmbAñoComprobantes.TabIndex = 1;
            this.cmbAñoComprobantes.SelectedIndexChanged += new System.EventHandler(this.cmbAñoComprobantes_SelectedIndexChanged);
            this.btnRefrescar.Text = "REFRESCAR";
            this.btnRefrescar.Location = new System.Drawing.Point(304, 4);
            this.btnRefrescar.Size = new System.Drawing.Size(100, 25);
            this.btnRefrescar.TabIndex = 2;
            this.btnRefrescar.Click += new System.EventHandler(this.btnRefrescar_Click);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.cmbMesesComprobantes);
            this.panel1.Controls.Add(this.cmbAñoComprobantes);
            this.panel1.Controls.Add(this.btnRefrescar);
            //
            // tcCalculosGeneral: tabPage1 (cálculos) y tpImpresionISR
            //
            this.tcCalculosGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcCalculosGeneral.TabIndex = 3;
            this.tcCalculosGeneral.Controls.Add(this.tabPage1);
            this.tcCalculosGeneral.Controls.Add(this.tpImpresionISR);
            this.tabPage1.Text = "CÁLCULO DE ISR";
            this.tabPage1.Controls.Add(this.tcCalculosISR);
            this.tabPage1.Controls.Add(this.flowLayoutPanel28);
            this.tpImpresionISR.Text = "IMPRESIÓN";
            this.tpImpresionISR.Controls.Add(this.tcCalculosISRimpresion);
            this.tcCalculosISRimpresion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcCalculosISRimpresion.Controls.Add(this.tpImpresionCalculoISR);
            this.tpImpresionCalculoISR.Text = "CÁLCULO ISR RESICO";
            this.tpImpresionCalculoISR.Controls.Add(this.rvCalculoISR);
            this.rvCalculoISR.Dock = System.Windows.Forms.DockStyle.Fill;
            //
            // flowLayoutPanel28: tiras de emitidos (flpTotalesTodos) y recibidos (flpRecibidosMensual) del periodo
            //
            this.flowLayoutPanel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel28.AutoSize = true;
            this.flowLayoutPanel28.Controls.Add(this.flpTotalesTodos);
            this.flowLayoutPanel28.Controls.Add(this.flpRecibidosMensual);
            this.flpRecibidosMensual.Visible = false;
            this.Seccion(this.flpTotalesTodos, this.label11, "EMITIDOS DEL PERIODO");
            this.Tira(this.flpTotalesTodos, this.toolStrip1, "PUE", new[] { this.toolStripLabel3, this.toolStripLabel4, this.toolStripLabel17, this.toolStripLabel1, this.toolStripLabel2 },
                new[] { this.tstxtNumPUE, this.tstxtSubtotalPUE, this.tstxtIvaPUE, this.tstxtRetencionesPUE, this.tstxtImportePUE });
            this.Tira(this.flpTotalesTodos, this.toolStrip2, "CP", new[] { this.toolStripLabel5, this.toolStripLabel6, this.toolStripLabel7, this.toolStripLabel18, this.toolStripLabel8 },
                new[] { this.tstxtNumCP, this.tstxtSubtotalCP, this.tstxtIvaCP, this.tstxtRetencionesCP, this.tstxtImporteCP });
            this.Tira(this.flpTotalesTodos, this.toolStrip5, "EGRESOS", new[] { this.toolStripLabel20, this.toolStripLabel21, this.toolStripLabel22, this.toolStripLabel23, this.toolStripLabel24 },
                new[] { this.tstxtNumEg, this.tstxtSubtotalEg, this.tstxtIvaEg, this.tstxtRetencionesEg, this.tstxtImporteEg });
            this.Tira(this.flpTotalesTodos, this.toolStrip3, "TOTAL", new[] { this.toolStripLabel9, this.toolStripLabel10, this.toolStripLabel11, this.toolStripLabel19, this.toolStripLabel12 },
                new[] { this.tstxtNumTotal, this.tstxtSubtotalTotal, this.tstxtIvaTotal, this.tstxtRetencionesTotal, this.tstxtImporteTotal });
            this.Seccion(this.flpRecibidosMensual, this.label21, "RECIBIDOS DEL PERIODO");
            this.Tira(this.flpRecibidosMensual, this.toolStrip9, "PUE", new[] { this.toolStripLabel41, this.toolStripLabel42, this.toolStripLabel43, this.toolStripLabel44, this.toolStripLabel45 },
                new[] { this.tstxtNumPUEe, this.tstxtSubtotalPUEe, this.tstxtIvaPUEe, this.tstxtRetencionesPUEe, this.tstxtImportePUEe });
            this.Tira(this.flpRecibidosMensual, this.toolStrip10, "CP", new[] { this.toolStripLabel46, this.toolStripLabel47, this.toolStripLabel48, this.toolStripLabel49, this.toolStripLabel50 },
                new[] { this.tstxtNumCPe, this.tstxtSubtotalCPe, this.tstxtIvaCPe, this.tstxtRetencionesCPe, this.tstxtImporteCPe });
            this.Tira(this.flpRecibidosMensual, this.toolStrip11, "EGRESOS", new[] { this.toolStripLabel51, this.toolStripLabel52, this.toolStripLabel53, this.toolStripLabel54, this.toolStripLabel55 },
                new[] { this.tstxtNumEge, this.tstxtSubtotalEge, this.tstxtIvaEge, this.tstxtRetencionesEge, this.tstxtImporteEge });
            this.Tira(this.flpRecibidosMensual, this.toolStrip12, "ND", new[] { this.toolStripLabel56, this.toolStripLabel57, this.toolStripLabel58, this.toolStripLabel59, this.toolStripLabel60 },
                new[] { this.tstxtNumNDe, this.tstxtSubtotalNDe, this.tstxtIvaNDe, this.tstxtRetencionesNDe, this.tstxtImporteNDe });
            this.Tira(this.flpRecibidosMensual, this.toolStrip13, "TOTAL", new[] { this.toolStripLabel61, this.toolStripLabel62, this.toolStripLabel63, this.toolStripLabel64, this.toolStripLabel65 },
                new[] { this.tstxtNumTotale, this.tstxtSubtotalTotale, this.tstxtIvaTotale, this.tstxtRetencionesTotale, this.tstxtImporteTotale });
            //
            // tcCalculosISR: RESICO PF, actividad empresarial, RESICO PM, RIF, arrendamiento
            //
            this.tcCalculosISR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcCalculosISR.SelectedIndexChanged += new System.EventHandler(this.tcCalculosISR_SelectedIndexChanged);
            this.tcCalculosISR.Controls.Add(this.tpResicoPF);
            this.tcCalculosISR.Controls.Add(this.tpActividadEmpresarial);
            this.tcCalculosISR.Controls.Add(this.tpResicoPM);
            this.tcCalculosISR.Controls.Add(this.tpRIF);
            this.tcCalculosISR.Controls.Add(this.tabPage2);
            this.tpResicoPF.Text = "RESICO PERSONA FÍSICA";
            this.tpActividadEmpresarial.Text = "ACTIVIDAD EMPRESARIAL";
            this.tpResicoPM.Text = "RESICO PERSONA MORAL";
            this.tpRIF.Text = "RIF";
            this.tabPage2.Text = "ARRENDAMIENTO";
            //
            // tpResicoPF
            //
            this.Pagina(this.tpResicoPF, this.flowLayoutPanel13);
            this.flowLayoutPanel13.Controls.Add(this.flpCalculoIsrMensual);
            this.flowLayoutPanel13.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel13.Controls.Add(this.flpEmitidosAnual);
            this.Seccion(this.flpCalculoIsrMensual, this.lbTituloISRresicoMensual, "CÁLCULO DE ISR RESICO PERSONA FÍSICA MENSUAL");
            this.Fila(this.flpCalculoIsrMensual, this.flowLayoutPanel6, this.label6, "INGRESOS COBRADOS DEL MES:", false, this.txtIngresosCobrados);
            this.Fila(this.flpCalculoIsrMensual, this.flowLayoutPanel1, this.label2, "(x) PORCENTAJE DE TABLA MENSUAL:", false, this.txtPorcentajeTablaMensual);
            this.Fila(this.flpCalculoIsrMensual, this.flowLayoutPanel3, this.label4, "(=) ISR DETERMINADO:", false, this.txtISRDeterminado);
            this.Fila(this.flpCalculoIsrMensual, this.flowLayoutPanel4, this.label5, "(-) ISR RETENIDO:", false, this.txtISRRetenido);
            this.Fila(this.flpCalculoIsrMensual, this.flowLayoutPanel7, null, "(=) ISR POR PAGAR:", false, this.txtISRporPagar);
            this.Seccion(this.flowLayoutPanel2, this.lbTituloISRresicoAnual, "CÁLCULO DE ISR RESICO PERSONA FÍSICA ANUAL");
            this.Fila(this.flowLayoutPanel2, this.flowLayoutPanel5, this.label9, "INGRESOS COBRADOS EN EL AÑO:", false, this.txtTotalIngresosAnual);
            this.Fila(this.flowLayoutPanel2, this.flowLayoutPanel8, this.label10, "(x) PORCENTAJE DE TABLA ANUAL:", false, this.txtPorcentajeTablaAnual);
            this.Fila(this.flowLayoutPanel2, this.flowLayoutPanel9, this.label12, "(=) ISR DETERMINADO:", false, this.txtISRDeterminadoAnual);
            this.Fila(this.flowLayoutPanel2, this.flowLayoutPanel10, this.label13, "(-) ISR RETENIDO:", false, this.txtISRRetenidoAnual);
            this.Fila(this.flowLayoutPanel2, null, this.label17, "(-) PAGOS PROVISIONALES EFECTUADOS:", true, this.txtPagosProvisionalesCaptura);
            this.Fila(this.flowLayoutPanel2, this.flowLayoutPanel12, this.lbIsrPorPagarAfavor, "(=) ISR POR PAGAR:", false, this.txtISRporPagarAnual);
            this.Seccion(this.flpEmitidosAnual, this.label16, "EMITIDOS DEL AÑO");
            this.Tira(this.flpEmitidosAnual, this.toolStrip4, "PUE", new[] { this.toolStripLabel13, this.toolStripLabel14, this.toolStripLabel15, this.toolStripLabel16, this.toolStripLabel25 },
                new[] { this.tstxtNumPUEAnual, this.tstxtSubtotalPUEAnual, this.tstxtIvaPUEAnual, this.tstxtRetencionesPUEAnual, this.toolStripTextBox1 });
            this.Tira(this.flpEmitidosAnual, this.toolStrip6, "CP", new[] { this.toolStripLabel26, this.toolStripLabel27, this.toolStripLabel28, this.toolStripLabel29, this.toolStripLabel30 },
                new[] { this.tstxtNumCPAnual, this.tstxtSubtotalCPAnual, this.tstxtIvaCPAnual, this.tstxtRetencionesCPAnual, this.toolStripTextBox2 });
            this.Tira(this.flpEmitidosAnual, this.toolStrip7, "EGRESOS", new[] { this.toolStripLabel31, this.toolStripLabel32, this.toolStripLabel33, this.toolStripLabel34, this.toolStripLabel35 },
                new[] { this.tstxtNumEgAnual, this.tstxtSubtotalEgAnual, this.tstxtIvaEgAnual, this.tstxtRetencionesEgAnual, this.toolStripTextBox3 });
            this.Tira(this.flpEmitidosAnual, this.toolStrip8, "TOTAL", new[] { this.toolStripLabel36, this.toolStripLabel37, this.toolStripLabel38, this.toolStripLabel39, this.toolStripLabel40 },
                new[] { this.tstxtNumTotalAnual, this.tstxtSubtotalTotalAnual, this.tstxtIvaTotalAnual, this.tstxtRetencionesTotalAnual, this.toolStripTextBox4 });
            //
            // tpActividadEmpresarial
            //
            this.Pagina(this.tpActividadEmpresarial, this.flpCalculoIsrAE);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel23, this.label18, "INGRESOS COBRADOS DEL MES:", false, this.txtIngresosCobradosAE);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel24, this.label19, "(+) INGRESOS COBRADOS DE MESES ANTERIORES:", false, this.txtIngresosCobradosMesesAnterioresAE);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel106, this.label48, "(+) OTROS INGRESOS ACUMULABLES:", true, this.txtOtrosIngresosAcumulablesAE);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel107, this.label80, "(-) INGRESOS COBRADOS NO ACUMULABLES:", true, this.txtIngresosCobradosNoAcumulablesAE);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel25, this.label20, "(=) INGRESOS COBRADOS ACUMULADOS / GUARDADO:", false, this.txtIngresosCobradosAcumuladosAE, this.txtIngresosCobradosAcumuladosGuardadoAE);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel34, this.label23, "DEDUCCIONES CFDI PUE Y CP:", false, this.txtDeduccionesPueCP);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel14, this.label25, "(+) DEDUCCIONES DE NÓMINA:", false, this.txtDeduccionesNomina);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel41, this.label33, "(+) DEDUCCIONES SIN CFDI:", true, this.txtDeduccionesSinCFDI);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel43, this.label35, "(+) DEDUCCIONES POR PAGO:", true, this.txtDeduccionesPorPago);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel108, this.label81, "(-) OTROS GASTOS PAGADOS NO DEDUCIBLES:", true, this.txtOtrosGastosPagadosNoDeduciblesAE);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel44, this.label36, "(=) DEDUCCIONES PAGADAS / GUARDADO:", false, this.txtDeduccionesPagadas, this.txtDeduccionesPagadasGuardado);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel47, this.label37, "DEDUCCIONES PAGADAS DEL MES:", false, this.txtDeduccionesPagadasDelMes, this.txtMesDeduccionesPagadas);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel48, this.label38, "(+) DEDUCCIONES PAGADAS DE MESES ANTERIORES:", false, this.txtDeduccionesPagadasMesesAnteriores, this.txtMesesDeduccionesPagadasMesesAnteriores);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel49, this.label39, "(=) DEDUCCIONES PAGADAS ACUMULADAS:", false, this.txtDeduccionesPagadasAcumuladas);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel51, this.label40, "(-) PERDIDAS FISCALES DE AMORTIZAR:", true, this.txtPerdidasFiscalesAmortizar);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel53, this.label41, "(-) PTU PAGADA EN EL EJERCICIO:", true, this.txtPTUpagada);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel55, this.label42, "(=) BASE PARA ISR:", false, this.txtBaseISR);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel58, this.label44, "ISR CAUSADO:", false, this.txtISRcausado);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel59, this.label45, "(-) ISR RETENIDO ACUMULADO:", false, this.txtISRretenidoAcumulado);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel60, this.label46, "(-) PAGOS PROVISIONALES ANTERIORES:", true, this.txtPagoProvisionalAnteriores);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel61, this.label47, "(=) ISR A CARGO:", false, this.txtISRaCargo);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel40, this.label32, "NÓMINA EN BASE A:", false, this.rdoEnBaseFechaFactura, this.rdoEnBaseFechaPago, this.rdoEnBaseFechaDevengada);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel35, this.label27, "TOTAL PERCEPCIONES EXENTAS:", false, this.txtTotalPercepcionesExentas);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel37, this.label29, "(x) PORCENTAJE DEDUCIBLE:", false, this.cmbPorcentajeDeducible);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel38, this.label30, "(=) PERCEPCIONES EXENTAS DEDUCIBLES:", false, this.txtPercepcionesExentas);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel36, this.label28, "(+) TOTAL PERCEPCIONES GRAVADAS:", false, this.txtTotalPercepcionesGravadas);
            this.Fila(this.flpCalculoIsrAE, this.flowLayoutPanel39, this.label31, "(=) NÓMINA DEDUCIBLE:", false, this.txtTotalPercepcionesExentasGravadas);
            this.gvNominas.AllowUserToAddRows = false;
            this.gvNominas.AutoGenerateColumns = false;
            this.gvNominas.ReadOnly = true;
            this.gvNominas.RowHeadersVisible = false;
            this.gvNominas.Size = new System.Drawing.Size(640, 170);
            this.gvNominas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumn31, this.dataGridViewTextBoxColumn32, this.dataGridViewTextBoxColumn33,
                this.dataGridViewTextBoxColumn34, this.dataGridViewTextBoxColumn35, this.dataGridViewTextBoxColumn39, this.TotalPercepciones, this.TotalDeducciones, this.dataGridViewTextBoxColumn40 });
            this.Columna(this.dataGridViewTextBoxColumn31, "Fecha", "FECHA", "d");
            this.Columna(this.dataGridViewTextBoxColumn32, "FechaPago", "FECHA PAGO", "d");
            this.Columna(this.dataGridViewTextBoxColumn33, "UUID", "UUID", "");
            this.Columna(this.dataGridViewTextBoxColumn34, "Nombre", "NOMBRE", "");
            this.Columna(this.dataGridViewTextBoxColumn35, "PercepcionesExentas", "EXENTO", "N2");
            this.Columna(this.dataGridViewTextBoxColumn39, "PercepcionesGravadas", "GRAVADO", "N2");
            this.Columna(this.TotalPercepciones, "TotalPercepciones", "PERCEPCIONES", "N2");
            this.Columna(this.TotalDeducciones, "TotalDeducciones", "DEDUCCIONES", "N2");
            this.Columna(this.dataGridViewTextBoxColumn40, "Total", "TOTAL", "N2");
            this.flpCalculoIsrAE.Controls.Add(this.gvNominas);
            //
            // tpResicoPM
            //
            this.Pagina(this.tpResicoPM, this.flowLayoutPanel62);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel63, this.label49, "INGRESOS COBRADOS DEL MES:", false, this.txtIngresosCobradosRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel64, this.label50, "(+) INGRESOS COBRADOS DE MESES ANTERIORES:", false, this.txtIngresosCobradosMesesAnterioresRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel45, this.label7, "(+) OTROS INGRESOS ACUMULABLES:", true, this.txtOtrosIngresosAcumulablesRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel99, this.label77, "(-) REP DE CFDI ACUMULADOS EN 2021 Y ANTERIORES:", true, this.txtREPacumuladosEjercicios2021anteriores);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel104, this.label14, "(-) INGRESOS COBRADOS NO ACUMULABLES:", true, this.txtIngresosCobradosNoAcumulablesRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel65, this.label51, "(=) INGRESOS COBRADOS ACUMULADOS / GUARDADO:", false, this.txtIngresosCobradosAcumuladosRPM, this.txtIngresosCobradosAcumuladosGuardadoRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel84, this.label64, "DEDUCCIONES CFDI PUE Y CP:", false, this.txtDeduccionesPueCpRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel85, this.label65, "(+) DEDUCCIONES DE NÓMINA:", false, this.txtDeduccionesNominaRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel86, this.label66, "(+) DEDUCCIONES SIN CFDI:", true, this.txtDeduccionesSinCfdiRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel87, this.label67, "(+) DEDUCCIONES POR PAGO:", true, this.txtDeduccionesPorPagoRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel105, this.label15, "(-) OTROS GASTOS PAGADOS NO DEDUCIBLES:", true, this.txtOtrosGastosPagadosNoDeduciblesRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel88, this.label68, "(=) DEDUCCIONES PAGADAS / GUARDADO:", false, this.txtDeduccionesPagadasRPM, this.txtDeduccionesPagadasGuardadoRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel67, this.label52, "DEDUCCIONES PAGADAS DEL MES:", false, this.txtDeduccionesPagadasDelMesRPM, this.txtMesDeduccionesPagadasRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel68, this.label53, "(+) DEDUCCIONES PAGADAS DE MESES ANTERIORES:", false, this.txtDeduccionesPagadasMesesAnterioresRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel69, this.label54, "(=) DEDUCCIONES PAGADAS ACUMULADAS:", false, this.txtDeduccionesPagadasAcumuladasRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel71, this.label55, "(-) PERDIDAS FISCALES DE AMORTIZAR:", true, this.txtPerdidasFiscalesAmortizarRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel73, this.label56, "(-) PTU PAGADA EN EL EJERCICIO:", true, this.txtPTUpagadaRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel75, this.label57, "(=) BASE PARA ISR:", false, this.txtBaseIsrRPM);
            this.Fila(this.flowLayoutPanel62, null, null, "(x) TASA DE ISR:", false, this.cmbTasaIsrRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel78, this.label59, "ISR CAUSADO:", false, this.txtISRcausadoRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel79, this.label60, "(-) ISR RETENIDO ACUMULADO:", false, this.txtISRretenidoAcumuladoRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel80, this.label61, "(-) PAGOS PROVISIONALES ANTERIORES:", true, this.txtPagoProvisionalAnterioresRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel81, this.label62, "(=) ISR A CARGO:", false, this.txtISRaCargoRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel92, this.label70, "NÓMINA EN BASE A:", false, this.rdoEnBaseFechaFacturaRPM, this.rdoEnBaseFechaPagoRPM, this.rdoEnBaseFechaDevengadaRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel93, this.label71, "TOTAL PERCEPCIONES EXENTAS:", false, this.txtTotalPercepcionesExentasRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel94, this.label72, "(x) PORCENTAJE DEDUCIBLE:", false, this.cmbPorcentajeDeducibleRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel95, this.label73, "(=) PERCEPCIONES EXENTAS DEDUCIBLES:", false, this.txtPercepcionesExentasRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel96, this.label74, "(+) TOTAL PERCEPCIONES GRAVADAS:", false, this.txtTotalPercepcionesGravadasRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel97, this.label75, "(=) NÓMINA DEDUCIBLE:", false, this.txtTotalPercepcionesExentasGravadasRPM);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel100, this.label78, "(-) NÓMINA NO DEDUCIBLE:", true, this.txtNominaNoDeducible);
            this.Fila(this.flowLayoutPanel62, this.flowLayoutPanel101, this.label79, "(=) DEDUCCIONES FISCALES DE NÓMINA:", false, this.txtDeduccionesFiscalesNominaRPM);
            //
            // tpRIF
            //
            this.Pagina(this.tpRIF, this.flowLayoutPanel110);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel111, this.label83, "INGRESOS COBRADOS DEL PERIODO:", false, this.txtIngresosCobradosRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel113, this.label85, "(+) OTROS INGRESOS ACUMULABLES:", true, this.txtOtrosIngresosAcumulablesRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel114, this.label86, "(-) INGRESOS COBRADOS NO ACUMULABLES:", true, this.txtIngresosCobradosNoAcumulablesRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel115, this.label87, "(=) INGRESOS COBRADOS ACUMULADOS / GUARDADO:", false, this.txtIngresosCobradosAcumuladosRIF, this.txtIngresosCobradosAcumuladosGuardadoRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel134, this.label100, "DEDUCCIONES CFDI PUE Y CP:", false, this.txtDeduccionesPueCpRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel135, this.label101, "(+) DEDUCCIONES DE NÓMINA:", false, this.txtDeduccionesNominaRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel136, this.label102, "(+) DEDUCCIONES SIN CFDI:", true, this.txtDeduccionesSinCFDiRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel137, this.label103, "(+) DEDUCCIONES POR PAGO:", true, this.txtDeduccionesPorPagoRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel138, this.label104, "(-) OTROS GASTOS PAGADOS NO DEDUCIBLES:", true, this.txtOtrosGastosPagadosNoDeduciblesRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel139, this.label105, "(=) DEDUCCIONES PAGADAS / GUARDADO:", false, this.txtDeduccionesPagadasRIF, this.txtDeduccionesPagadasGuardadoRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel117, this.label88, "DEDUCCIONES PAGADAS DEL PERIODO:", false, this.txtDeduccionesPagadasDelMesRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel123, this.label92, "PTU PAGADA EN EL EJERCICIO:", true, this.txtPTUpagadaRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel119, this.label90, "GASTOS MAYORES A INGRESOS DEL PERIODO:", false, this.txtGastosMayoresAingresos);
            this.Fila(this.flowLayoutPanel110, null, this.label84, "GASTOS MAYORES A INGRESOS PERIODOS ANT.:", true, this.txtGastosMayoresAIngresosPeriodosAnteriores);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel125, this.label93, "(=) UTILIDAD:", false, this.txtUtilidad);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel128, this.label95, "ISR CAUSADO:", false, this.txtISRcausadoRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel112, this.label89, "(x) PORCENTAJE DE REDUCCIÓN:", false, this.cmbPorcentajeReduccionRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel118, this.label91, "ISR REDUCIDO:", false, this.txtIsrReducido);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel131, this.label98, "ISR A CARGO:", false, this.txtISRaCargoRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel129, this.label96, "(-) ISR RETENIDO ACUMULADO:", false, this.txtISRretenidoAcumuladoRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel122, this.label97, "(=) ISR POR PAGAR:", false, this.txtIsrPorPagarRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel142, this.label107, "NÓMINA EN BASE A:", false, this.rdoEnBaseFechaFacturaRIF, this.rdoEnBaseFechaPagoRIF, this.rdoEnBaseFechaDevengadaRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel143, this.label108, "TOTAL PERCEPCIONES EXENTAS:", false, this.txtTotalPercepcionesExentasRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel144, this.label109, "(x) PORCENTAJE DEDUCIBLE:", false, this.cmbPorcentajeDeducibleRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel145, this.label110, "(=) PERCEPCIONES EXENTAS DEDUCIBLES:", false, this.txtPercepcionesExentasRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel146, this.label111, "(+) TOTAL PERCEPCIONES GRAVADAS:", false, this.txtTotalPercepcionesGravadasRIF);
            this.Fila(this.flowLayoutPanel110, this.flowLayoutPanel148, this.label113, "(=) NÓMINA DEDUCIBLE:", false, this.txtTotalPercepcionesExentasGravadasRIF);
            //
            // tabPage2: arrendamiento
            //
            this.Pagina(this.tabPage2, this.flowLayoutPanel149);
            this.Fila(this.flowLayoutPanel149, this.flowLayoutPanel150, this.label114, "INGRESOS COBRADOS DEL PERIODO:", false, this.txtIngresosCobradosPeriodoAR);
            this.Fila(this.flowLayoutPanel149, this.flowLayoutPanel151, this.label115, "(+) OTROS INGRESOS ACUMULABLES:", true, this.txtOtrosIngresosAcumulablesAR);
            this.Fila(this.flowLayoutPanel149, this.flowLayoutPanel152, this.label116, "(-) INGRESOS COBRADOS NO ACUMULABLES:", true, this.txtIngresosCobradosNoAcumulablesAR);
            this.Fila(this.flowLayoutPanel149, this.flowLayoutPanel153, this.label117, "(=) INGRESOS COBRADOS ACUMULADOS / GUARDADO:", false, this.txtIngresosCobradosAcumuladosAR, this.txtIngresosCobradosAcumuladosGuardadoAR);
            this.Fila(this.flowLayoutPanel149, this.flowLayoutPanel155, this.label118, "DEDUCCIÓN OPCIONAL:", false, this.cmbDeduccionOpcionalAR);
            this.Fila(this.flowLayoutPanel149, this.flowLayoutPanel166, null, "DEDUCCIÓN OPCIONAL (CIEGA 35%):", false, this.txtDeduccionesOpcional);
            this.Fila(this.flowLayoutPanel149, this.flowLayoutPanel156, this.label119, "PREDIAL:", true, this.txtPredialAR);
            this.Fila(this.flowLayoutPanel149, this.flowLayoutPanel183, this.label142, "TOTAL DEDUCCIONES DEL PERIODO:", false, this.txtTotalDeduccionesPeriodoAR);
            this.Fila(this.flowLayoutPanel149, this.flowLayoutPanel159, this.label121, "(=) BASE:", false, this.txtBaseAR);
            this.Fila(this.flowLayoutPanel149, this.flowLayoutPanel162, this.label123, "ISR CAUSADO:", false, this.txtISRCausadoAR);
            this.Fila(this.flowLayoutPanel149, this.flowLayoutPanel164, this.label125, "(-) ISR RETENIDO DEL PERIODO:", false, this.txtISRRetenidoPeriodoAR);
            this.Fila(this.flowLayoutPanel149, this.flowLayoutPanel165, this.label126, "(=) ISR A CARGO:", false, this.txtISRaCargoAR);
            //
            // Combos: elementos en el orden de sus Id, desde 1
            //
            this.cmbPorcentajeDeducible.Items.AddRange(new object[] { "53%", "47%" });
            this.cmbPorcentajeDeducibleRPM.Items.AddRange(new object[] { "53%", "47%" });
            this.cmbPorcentajeDeducibleRIF.Items.AddRange(new object[] { "53%", "47%" });
            this.cmbTasaIsrRPM.Items.AddRange(new object[] { "30%" });
            this.cmbPorcentajeReduccionRIF.Items.AddRange(new object[] { "100%", "90%", "80%", "70%", "60%", "50%", "40%", "30%", "20%", "10%" });
            this.cmbDeduccionOpcionalAR.Items.AddRange(new object[] { "CIEGA 35%", "SIN DEDUCCIÓN OPCIONAL" });
            this.cmbPorcentajeDeducible.SelectedIndex = 0;
            this.cmbPorcentajeDeducibleRPM.SelectedIndex = 0;
            this.cmbPorcentajeDeducibleRIF.SelectedIndex = 0;
            this.cmbTasaIsrRPM.SelectedIndex = 0;
            this.cmbPorcentajeReduccionRIF.SelectedIndex = 0;
            this.cmbDeduccionOpcionalAR.SelectedIndex = 0;
            this.rdoEnBaseFechaFactura.Text = "FACTURA";
            this.rdoEnBaseFechaPago.Text = "PAGO";
            this.rdoEnBaseFechaDevengada.Text = "DEVENGADA";
            this.rdoEnBaseFechaFacturaRPM.Text = "FACTURA";
            this.rdoEnBaseFechaPagoRPM.Text = "PAGO";
            this.rdoEnBaseFechaDevengadaRPM.Text = "DEVENGADA";
            this.rdoEnBaseFechaFacturaRIF.Text = "FACTURA";
            this.rdoEnBaseFechaPagoRIF.Text = "PAGO";
            this.rdoEnBaseFechaDevengadaRIF.Text = "DEVENGADA";
            this.rdoEnBaseFechaFactura.Checked = true;
            this.rdoEnBaseFechaFacturaRPM.Checked = true;
            this.rdoEnBaseFechaFacturaRIF.Checked = true;
            //
            // CalculoISR
            //
            this.ClientSize = new System.Drawing.Size(1480, 900);
            this.Controls.Add(this.tcCalculosGeneral);
            this.Controls.Add(this.panel1);
            this.Name = "CalculoISR";
            this.Text = "CÁLCULO DE ISR";
            this.Load += new System.EventHandler(this.CalculoISR_Load);
            this.ResumeLayout(false);
        }
        #endregion

        #region Ayudas del diseño
        /// <summary>
        /// Contenedor de una pestaña: filas de arriba hacia abajo que pasan a la siguiente columna.
        /// </summary>
        private void Pagina(System.Windows.Forms.TabPage Pagina, System.Windows.Forms.FlowLayoutPanel Contenedor)
        {
            Contenedor.Dock = System.Windows.Forms.DockStyle.Fill;
            Contenedor.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            Contenedor.AutoScroll = true;
            Pagina.Controls.Add(Contenedor);
        }

        private void Seccion(System.Windows.Forms.FlowLayoutPanel Panel, System.Windows.Forms.Label Titulo, string Texto)
        {
            Panel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            Panel.WrapContents = false;
            Panel.AutoSize = true;
            Panel.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
            Titulo = Titulo ?? new System.Windows.Forms.Label();
            Titulo.Text = Texto;
            Titulo.AutoSize = true;
            Titulo.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            Panel.Controls.Add(Titulo);
        }

        /// <summary>
        /// Una fila: etiqueta y cajas; sólo la primera caja de una fila de captura es editable y recalcula al validarse.
        /// </summary>
        private void Fila(System.Windows.Forms.FlowLayoutPanel Contenedor, System.Windows.Forms.FlowLayoutPanel Panel, System.Windows.Forms.Label Etiqueta, string Texto, bool Captura, params System.Windows.Forms.Control[] Cajas)
        {
            Panel = Panel ?? new System.Windows.Forms.FlowLayoutPanel();
            Etiqueta = Etiqueta ?? new System.Windows.Forms.Label();
            Panel.AutoSize = true;
            Panel.WrapContents = false;
            Panel.Margin = new System.Windows.Forms.Padding(0);
            Etiqueta.Text = Texto;
            Etiqueta.Size = new System.Drawing.Size(320, 24);
            Etiqueta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            Panel.Controls.Add(Etiqueta);
            foreach (System.Windows.Forms.Control Caja in Cajas)
            {
                if (Caja is System.Windows.Forms.TextBox)
                {
                    ((System.Windows.Forms.TextBox)Caja).ReadOnly = !Captura || Caja != Cajas[0];
                    ((System.Windows.Forms.TextBox)Caja).TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                    Caja.Width = Caja == Cajas[0] ? 120 : 100;
                    if (Captura && Caja == Cajas[0])
                        Caja.Validated += new System.EventHandler(this.CantidadCapturada_Validated);
                }
                else if (Caja is System.Windows.Forms.ComboBox)
                {
                    ((System.Windows.Forms.ComboBox)Caja).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    ((System.Windows.Forms.ComboBox)Caja).SelectionChangeCommitted += new System.EventHandler(this.CantidadCapturada_Validated);
                    Caja.Width = 180;
                }
                else
                    Caja.AutoSize = true;
                Panel.Controls.Add(Caja);
            }
            Contenedor.Controls.Add(Panel);
        }

        /// <summary>
        /// Tira de un grupo de comprobantes: número, subtotal, IVA, ISR retenido e importe.
        /// </summary>
        private void Tira(System.Windows.Forms.FlowLayoutPanel Contenedor, System.Windows.Forms.ToolStrip Tira, string Titulo, System.Windows.Forms.ToolStripLabel[] Etiquetas, System.Windows.Forms.ToolStripTextBox[] Cajas)
        {
            string[] Textos = { Titulo, "SUBTOTAL", "IVA", "ISR RET.", "IMPORTE" };
            Tira.Dock = System.Windows.Forms.DockStyle.None;
            Tira.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            Tira.CanOverflow = false;
            Tira.Font = this.Font;
            for (int i = 0; i < Cajas.Length; i++)
            {
                Etiquetas[i].Text = Textos[i];
                Cajas[i].ReadOnly = true;
                Cajas[i].TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
                Cajas[i].BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                Cajas[i].TextBox.MinimumSize = new System.Drawing.Size(i == 0 ? 36 : 92, 0);
                Tira.Items.Add(Etiquetas[i]);
                Tira.Items.Add(Cajas[i]);
            }
            Etiquetas[0].AutoSize = false;
            Etiquetas[0].Size = new System.Drawing.Size(70, 20);
            Contenedor.Controls.Add(Tira);
        }

        private void Columna(System.Windows.Forms.DataGridViewTextBoxColumn Columna, string Propiedad, string Encabezado, string Formato)
        {
            Columna.DataPropertyName = Propiedad;
            Columna.HeaderText = Encabezado;
            Columna.DefaultCellStyle.Format = Formato;
            Columna.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
        }
        #endregion
    }
}
