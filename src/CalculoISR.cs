using LeeXML.Pantallas;
using Microsoft.Reporting.WinForms;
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
    }
}
