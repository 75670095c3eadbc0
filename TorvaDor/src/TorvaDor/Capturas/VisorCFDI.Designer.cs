using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace TorvaDor.Capturas
{
    partial class VisorCFDI
    {
        // Armado de la forma con los controles que declara VisorCFDI.cs: menú lateral (navBar) y cuatro
        // páginas (consulta, descarga masiva, carga manual, contabilización) en navFrame.
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            errorProv = new ErrorProvider(components);
            imgList = new ImageList(components);
            fbdDirectorio = new FolderBrowserDialog();
            bgwConsulta = new System.ComponentModel.BackgroundWorker();
            navBar = new DevExpress.XtraNavBar.NavBarControl();
            nbgComprobantes = new DevExpress.XtraNavBar.NavBarGroup();
            nbgProcesos = new DevExpress.XtraNavBar.NavBarGroup();
            nvgTablasSAT = new DevExpress.XtraNavBar.NavBarGroup();
            nbiConsulta = new DevExpress.XtraNavBar.NavBarItem();
            nbiDescargaMasiva = new DevExpress.XtraNavBar.NavBarItem();
            nbiCargaManual = new DevExpress.XtraNavBar.NavBarItem();
            nbiContabilizacion = new DevExpress.XtraNavBar.NavBarItem();
            nbiISR = new DevExpress.XtraNavBar.NavBarItem();
            nbiSubsidio = new DevExpress.XtraNavBar.NavBarItem();
            nbiHojaNomina = new DevExpress.XtraNavBar.NavBarItem();
            nbiHojaNominaTabular = new DevExpress.XtraNavBar.NavBarItem();
            nbiRecibos = new DevExpress.XtraNavBar.NavBarItem();
            navFrame = new DevExpress.XtraBars.Navigation.NavigationFrame();
            navPageConsulta = new DevExpress.XtraBars.Navigation.NavigationPage();
            navPageDescarga = new DevExpress.XtraBars.Navigation.NavigationPage();
            navPageCargaManual = new DevExpress.XtraBars.Navigation.NavigationPage();
            navPageContabilizacion = new DevExpress.XtraBars.Navigation.NavigationPage();
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            tableLayoutPanel3 = new TableLayoutPanel();
            tableLayoutPanel4 = new TableLayoutPanel();
            tableLayoutPanel5 = new TableLayoutPanel();
            tableLayoutPanel6 = new TableLayoutPanel();
            tableLayoutPanel7 = new TableLayoutPanel();
            tableLayoutPanel8 = new TableLayoutPanel();
            tableLayoutPanel9 = new TableLayoutPanel();
            tableLayoutPanel10 = new TableLayoutPanel();
            tableLayoutPanel11 = new TableLayoutPanel();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            label28 = new Label();
            dtPeriodo = new DevExpress.XtraEditors.DateEdit();
            dtPeriodoConta = new DevExpress.XtraEditors.DateEdit();
            rgTipoComprobante = new DevExpress.XtraEditors.RadioGroup();
            rgbContabilizados = new DevExpress.XtraEditors.RadioGroup();
            chkEstadoSAT = new CheckBox();
            chkEstadoSATConta = new CheckBox();
            btnActualizarComprobantes = new DevExpress.XtraEditors.SimpleButton();
            btnContabilizar = new DevExpress.XtraEditors.SimpleButton();
            btnCargaManual = new Button();
            txtCertificado = new SPC.txtBox();
            pBarConsulta = new DevExpress.XtraEditors.ProgressBarControl();
            gbSolicitudesSAT = new GroupBox();
            gbComprobantesNuevos = new GroupBox();
            gbCargaManual = new GroupBox();
            gbComprobantesManual = new GroupBox();
            gbContabilizarOK = new GroupBox();
            gbContabilizarError = new GroupBox();
            cnComprobantes = new DevExpress.XtraEditors.ControlNavigator();
            cnDescargaSolicitudes = new DevExpress.XtraEditors.ControlNavigator();
            cnComprobantesNuevos = new DevExpress.XtraEditors.ControlNavigator();
            cnComprobantesManual = new DevExpress.XtraEditors.ControlNavigator();
            cnPolizasOK = new DevExpress.XtraEditors.ControlNavigator();
            cnPolizaseError = new DevExpress.XtraEditors.ControlNavigator();
            btnAplicar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnXML = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            btnVer = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            tnActualizaEstado = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            txtFechas = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            txtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();

            // Rejillas y sus columnas: FieldName es la propiedad de csCFDI (csSolicitudDescarga en solicitudes).
            GridView Rejilla(ref GridControl g, string nombre, string vista)
            {
                g = new GridControl();
                GridView v = new GridView();
                ((System.ComponentModel.ISupportInitialize)g).BeginInit();
                g.Name = nombre;
                g.Dock = DockStyle.Fill;
                g.MainView = v;
                g.ViewCollection.Add(v);
                v.Name = vista;
                v.GridControl = g;
                v.OptionsView.ShowGroupPanel = false;
                ((System.ComponentModel.ISupportInitialize)g).EndInit();
                return v;
            }
            GridColumn Columna(GridView v, string campo, string titulo, DevExpress.XtraEditors.Repository.RepositoryItem editor = null)
            {
                GridColumn c = new GridColumn { FieldName = campo, Caption = titulo, Name = v.Name + "_" + campo, Visible = true, VisibleIndex = v.Columns.Count, ColumnEdit = editor };
                if (editor != null && !v.GridControl.RepositoryItems.Contains(editor)) v.GridControl.RepositoryItems.Add(editor);
                v.Columns.Add(c);
                return c;
            }
            gvSolicitudesDescarga = Rejilla(ref gSolicitudesDescarga, "gSolicitudesDescarga", "gvSolicitudesDescarga");
            colSol_IdSolicitud = Columna(gvSolicitudesDescarga, "IdSolicitudSAT", "Solicitud SAT");
            colSol_TipoComprobante = Columna(gvSolicitudesDescarga, "TipoComprobante", "Tipo");
            colSol_FechaInicial = Columna(gvSolicitudesDescarga, "FechaInicial", "Fecha inicial", txtFechas);
            colSol_FechaFInal = Columna(gvSolicitudesDescarga, "FechaFinal", "Fecha final", txtFechas);
            colSol_Aplicar = Columna(gvSolicitudesDescarga, "Aplicar", "Aplicar", btnAplicar);

            gvComprobantes = Rejilla(ref gComprobantes, "gComprobantes", "gvComprobantes");
            colC_Periodo = Columna(gvComprobantes, "Periodo", "Periodo");
            colC_Vesion = Columna(gvComprobantes, "Version", "Versión");
            colC_TipoDoc = Columna(gvComprobantes, "TipoDoc", "Tipo");
            colC_UUID = Columna(gvComprobantes, "UUID", "UUID");
            colC_Estado = Columna(gvComprobantes, "Estado", "Estado SAT");
            colC_Serie = Columna(gvComprobantes, "Serie", "Serie");
            colC_Folio = Columna(gvComprobantes, "Folio", "Folio");
            colC_Fecha = Columna(gvComprobantes, "Fecha", "Fecha", txtFechas);
            colC_RFCEmisor = Columna(gvComprobantes, "RFCEmisor", "RFC emisor");
            colC_NombreEmisor = Columna(gvComprobantes, "NombreEmisor", "Emisor");
            colC_RFCReceptor = Columna(gvComprobantes, "RFCReceptor", "RFC receptor");
            colC_NombreReceptor = Columna(gvComprobantes, "NombreReceptor", "Receptor");
            colC_Moneda = Columna(gvComprobantes, "Moneda", "Moneda");
            colC_TipoCambio = Columna(gvComprobantes, "TipoCambio", "Tipo de cambio");
            colC_Total = Columna(gvComprobantes, "Total", "Total", txtImporte);
            colC_FechaTimbrado = Columna(gvComprobantes, "FechaTimbrado", "Timbrado", txtFechas);
            colC_Poliza = Columna(gvComprobantes, "Poliza", "Póliza");
            colC_Resultado = Columna(gvComprobantes, "Resultado", "Resultado");
            colC_Ver = Columna(gvComprobantes, "Ver", "Ver", btnVer);
            colC_XML = Columna(gvComprobantes, "XML", "XML", btnXML);
            colC_ActualizaEstado = Columna(gvComprobantes, "ActualizaEstado", "Estado", tnActualizaEstado);
            colC_TipoCambio.DisplayFormat.FormatString = "c4";

            // Las cuatro rejillas de resultados (nuevos, carga manual, pólizas hechas y sin hacer) comparten columnas.
            GridColumn[] Resultados(GridView v, bool poliza, bool resultado)
            {
                var cols = new System.Collections.Generic.List<GridColumn> { Columna(v, "Periodo", "Periodo"), Columna(v, "Version", "Versión") };
                if (poliza) cols.Add(Columna(v, "Poliza", "Póliza"));
                foreach (string[] c in new[] { new[] { "UUID", "UUID" }, new[] { "Estado", "Estado SAT" }, new[] { "TipoDoc", "Tipo" }, new[] { "Serie", "Serie" }, new[] { "Folio", "Folio" },
                    new[] { "Fecha", "Fecha" }, new[] { "RFCEmisor", "RFC emisor" }, new[] { "NombreEmisor", "Emisor" }, new[] { "RFCReceptor", "RFC receptor" }, new[] { "NombreReceptor", "Receptor" } })
                    cols.Add(Columna(v, c[0], c[1]));
                if (resultado) cols.Add(Columna(v, "Resultado", "Resultado"));
                return cols.ToArray();
            }
            gridView2 = Rejilla(ref gComprobantesNuevos, "gComprobantesNuevos", "gridView2");
            GridColumn[] cn = Resultados(gridView2, false, true);
            colCV_Periodo = cn[0]; colCN_Version = cn[1]; colCN_UUID = cn[2]; colCN_Estado = cn[3]; colCN_TipoDoc = cn[4]; colCN_Serie = cn[5]; colCN_Folio = cn[6];
            colCN_Fecha = cn[7]; colCN_RFCEmisor = cn[8]; colCN_NombreEmisor = cn[9]; colCN_RFCReceptor = cn[10]; colCN_NombreReceptor = cn[11]; colCN_Resultado = cn[12];
            gvComprobantesManual = Rejilla(ref gComprobantesManual, "gComprobantesManual", "gvComprobantesManual");
            GridColumn[] cm = Resultados(gvComprobantesManual, false, true);
            colCM_Periodo = cm[0]; colCM_Version = cm[1]; colCM_UUID = cm[2]; colCM_Estado = cm[3]; colCM_TipoDoc = cm[4]; colCM_Serie = cm[5]; colCM_Folio = cm[6];
            colCM_Fecha = cm[7]; colCM_RFCEmisor = cm[8]; colCM_NombreEmisor = cm[9]; colCM_RFCReceptor = cm[10]; colCM_NombreReceptor = cm[11]; colCM_Resultado = cm[12];
            gvPolizasOK = Rejilla(ref gPolizasOK, "gPolizasOK", "gvPolizasOK");
            GridColumn[] ok = Resultados(gvPolizasOK, true, false);
            colPOK_Periodo = ok[0]; colPOK_Version = ok[1]; colPOK_Poliza = ok[2]; colPOK_UUID = ok[3]; colPOK_Estado = ok[4]; colPOK_TipoDoc = ok[5]; colPOK_Serie = ok[6];
            colPOK_Folio = ok[7]; colPOK_Fecha = ok[8]; colPOK_RFCEmisor = ok[9]; colPOK_NombreEmisor = ok[10]; colPOK_RFCReceptor = ok[11]; colPOK_NombreReceptor = ok[12];
            gvPolizasError = Rejilla(ref gPolizasError, "gPolizasError", "gvPolizasError");
            GridColumn[] no = Resultados(gvPolizasError, false, true);
            colPNO_Perido = no[0]; colPNO_Version = no[1]; colPNO_UUID = no[2]; colPNO_Estado = no[3]; colPNO_TipoDoc = no[4]; colPNO_Serie = no[5]; colPNO_Folio = no[6];
            colPNO_Fecha = no[7]; colPNO_RFCEmisor = no[8]; colPNO_NombreEmisor = no[9]; colPNO_RFCReceptor = no[10]; colPNO_NombreReceptor = no[11]; colPNO_Resultado = no[12];

            txtFechas.DisplayFormat.FormatString = "dd/MM/yyyy";
            txtImporte.DisplayFormat.FormatString = "c2";
            btnAplicar.Name = "btnAplicar";
            btnAplicar.Click += btnConfirmar_Click;
            btnVer.Name = "btnVer";
            btnVer.Click += btnVer_Click;
            btnXML.Name = "btnXML";
            btnXML.Click += btnXML_Click;
            tnActualizaEstado.Name = "tnActualizaEstado";
            tnActualizaEstado.Click += tnActualizaEstado_Click;
            gvComprobantes.ShowingEditor += gvComprobantes_ShowingEditor;
            gvComprobantes.RowStyle += gvComprobantes_RowStyle;
            gComprobantes.MouseDown += gComprobantes_MouseDown;
            gvSolicitudesDescarga.ShowingEditor += gvSolicitudesDescarga_ShowingEditor;
            gPolizasOK.MouseDown += gPolizasOK_MouseDown;
            gPolizasError.MouseDown += gPolizasError_MouseDown;

            // Navegadores: los de exportar llevan el botón propio con Tag "Exportar"; el de la consulta también "XML".
            void Navegador(DevExpress.XtraEditors.ControlNavigator n, string nombre, GridControl g, DevExpress.XtraEditors.NavigatorButtonClickEventHandler clic, params string[] botones)
            {
                n.Name = nombre;
                n.Dock = DockStyle.Fill;
                n.NavigatableControl = g;
                n.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
                foreach (string b in botones)
                    n.CustomButtons.Add(new DevExpress.XtraEditors.NavigatorCustomButton(-1, -1, true, true, b, b));
                n.ButtonClick += clic;
            }
            Navegador(cnComprobantes, "cnComprobantes", gComprobantes, cnComprobantes_ButtonClick, "Exportar", "XML");
            Navegador(cnDescargaSolicitudes, "cnDescargaSolicitudes", gSolicitudesDescarga, cnDescargaSolicitudes_ButtonClick, "Exportar");
            Navegador(cnComprobantesNuevos, "cnComprobantesNuevos", gComprobantesNuevos, cnComprobantesNuevos_ButtonClick, "Exportar");
            Navegador(cnComprobantesManual, "cnComprobantesManual", gComprobantesManual, cnComprobantesManual_ButtonClick, "Exportar");
            Navegador(cnPolizasOK, "cnPolizasOK", gPolizasOK, cnPolizasOK_ButtonClick, "Exportar");
            Navegador(cnPolizaseError, "cnPolizaseError", gPolizasError, cnPolizaseError_ButtonClick, "Exportar");

            // Ribbon
            RibbonCtrl.Name = "RibbonCtrl";
            RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] { rbtnSalir });
            RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { rPageInicio });
            RibbonCtrl.StatusBar = ribbonStatusBar1;
            rbtnSalir.Caption = "Salir";
            rbtnSalir.Id = 1;
            rbtnSalir.Name = "rbtnSalir";
            rbtnSalir.ItemClick += rbtnSalir_ItemClick;
            rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rpgInicio });
            rPageInicio.Name = "rPageInicio";
            rPageInicio.Text = "Visor CFDI";
            rpgInicio.ItemLinks.Add(rbtnSalir, true);
            rpgInicio.Name = "rpgInicio";
            rpgInicio.Text = "Acciones";
            ribbonPage2.Name = "ribbonPage2";
            ribbonStatusBar1.Name = "ribbonStatusBar1";
            ribbonStatusBar1.Ribbon = RibbonCtrl;

            // Menú lateral
            ((System.ComponentModel.ISupportInitialize)navBar).BeginInit();
            navBar.Name = "navBar";
            navBar.Dock = DockStyle.Fill;
            navBar.Groups.AddRange(new[] { nbgComprobantes, nbgProcesos });
            navBar.Items.AddRange(new[] { nbiConsulta, nbiDescargaMasiva, nbiCargaManual, nbiContabilizacion });
            nbgComprobantes.Caption = "Comprobantes";
            nbgComprobantes.Name = "nbgComprobantes";
            nbgComprobantes.Expanded = true;
            nbgComprobantes.ItemLinks.AddRange(new[] { new DevExpress.XtraNavBar.NavBarItemLink(nbiConsulta), new DevExpress.XtraNavBar.NavBarItemLink(nbiDescargaMasiva), new DevExpress.XtraNavBar.NavBarItemLink(nbiCargaManual) });
            nbgProcesos.Caption = "Procesos";
            nbgProcesos.Name = "nbgProcesos";
            nbgProcesos.Expanded = true;
            nbgProcesos.ItemLinks.AddRange(new[] { new DevExpress.XtraNavBar.NavBarItemLink(nbiContabilizacion) });
            nbiConsulta.Caption = "Consulta";
            nbiConsulta.Name = "nbiConsulta";
            nbiConsulta.LinkClicked += nbiConsulta_LinkClicked;
            nbiDescargaMasiva.Caption = "Descarga masiva";
            nbiDescargaMasiva.Name = "nbiDescargaMasiva";
            nbiDescargaMasiva.LinkClicked += nbiDescargaMasiva_LinkClicked;
            nbiCargaManual.Caption = "Carga manual";
            nbiCargaManual.Name = "nbiCargaManual";
            nbiCargaManual.LinkClicked += nbiCargaManual_LinkClicked;
            nbiContabilizacion.Caption = "Contabilización";
            nbiContabilizacion.Name = "nbiContabilizacion";
            nbiContabilizacion.LinkClicked += nbiContabilizacion_LinkClicked;
            ((System.ComponentModel.ISupportInitialize)navBar).EndInit();

            // Página de consulta: periodo, tipo, contabilizados, estado SAT, botón, avance, rejilla y navegador.
            label1.Text = "Periodo";
            label1.AutoSize = true;
            dtPeriodo.Name = "dtPeriodo";
            dtPeriodo.Properties.DisplayFormat.FormatString = "MMMM yyyy";
            dtPeriodo.Properties.EditFormat.FormatString = "MM/yyyy";
            rgTipoComprobante.Name = "rgTipoComprobante";
            rgTipoComprobante.Dock = DockStyle.Fill;
            rgTipoComprobante.Properties.Items.AddRange(new[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Todos"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Emitidos"), new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Recibidos") });
            rgTipoComprobante.EditValue = 0;
            rgbContabilizados.Name = "rgbContabilizados";
            rgbContabilizados.Dock = DockStyle.Fill;
            rgbContabilizados.Properties.Items.AddRange(new[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Todos"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Contabilizados"), new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Sin contabilizar") });
            rgbContabilizados.EditValue = 0;
            chkEstadoSAT.Name = "chkEstadoSAT";
            chkEstadoSAT.Text = "Verificar estado en el SAT";
            chkEstadoSAT.AutoSize = true;
            btnActualizarComprobantes.Name = "btnActualizarComprobantes";
            btnActualizarComprobantes.Text = "Consultar";
            btnActualizarComprobantes.Click += btnActualizarComprobantes_Click;
            pBarConsulta.Name = "pBarConsulta";
            pBarConsulta.Dock = DockStyle.Fill;
            pBarConsulta.Properties.ShowTitle = true;
            pBarConsulta.CustomDisplayText += pBarConsulta_CustomDisplayText;
            bgwConsulta.DoWork += bgwConsulta_DoWork;
            bgwConsulta.RunWorkerCompleted += bgwConsulta_RunWorkerCompleted;
            Tabla(tableLayoutPanel2, "tableLayoutPanel2", 6, new Control[] { label1, dtPeriodo, rgTipoComprobante, rgbContabilizados, chkEstadoSAT, btnActualizarComprobantes });
            tableLayoutPanel2.Controls.Add(pBarConsulta, 0, 1);
            tableLayoutPanel2.SetColumnSpan(pBarConsulta, 6);
            tableLayoutPanel2.Controls.Add(gComprobantes, 0, 2);
            tableLayoutPanel2.SetColumnSpan(gComprobantes, 6);
            tableLayoutPanel2.Controls.Add(cnComprobantes, 0, 3);
            tableLayoutPanel2.SetColumnSpan(cnComprobantes, 6);
            Filas(tableLayoutPanel2, 32, 24, -1, 28);
            Pagina(navPageConsulta, "navPageConsulta", "Consulta", tableLayoutPanel2);

            // Página de descarga masiva: solicitudes al SAT y comprobantes aplicados.
            Grupo(gbSolicitudesSAT, "gbSolicitudesSAT", "Solicitudes de descarga", tableLayoutPanel6, "tableLayoutPanel6", gSolicitudesDescarga, cnDescargaSolicitudes);
            cnDescargaSolicitudes.Buttons.Append.Visible = true;
            cnDescargaSolicitudes.Buttons.Remove.Visible = true;
            Grupo(gbComprobantesNuevos, "gbComprobantesNuevos", "Comprobantes aplicados", tableLayoutPanel4, "tableLayoutPanel4", gComprobantesNuevos, cnComprobantesNuevos);
            Tabla(tableLayoutPanel3, "tableLayoutPanel3", 1, new Control[] { gbSolicitudesSAT, gbComprobantesNuevos }, true);
            Pagina(navPageDescarga, "navPageDescarga", "Descarga masiva", tableLayoutPanel3);

            // Página de carga manual: carpeta con los XML y resultado de cada uno.
            label28.Text = "Carpeta";
            label28.AutoSize = true;
            txtCertificado.Name = "txtCertificado";
            txtCertificado.Dock = DockStyle.Fill;
            btnCargaManual.Name = "btnCargaManual";
            btnCargaManual.Text = "Cargar...";
            btnCargaManual.Click += btnCargaManual_Click;
            Tabla(tableLayoutPanel8, "tableLayoutPanel8", 3, new Control[] { label28, txtCertificado, btnCargaManual });
            gbCargaManual.Name = "gbCargaManual";
            gbCargaManual.Text = "Carga manual";
            gbCargaManual.Dock = DockStyle.Fill;
            gbCargaManual.Controls.Add(tableLayoutPanel8);
            Grupo(gbComprobantesManual, "gbComprobantesManual", "Comprobantes cargados", tableLayoutPanel7, "tableLayoutPanel7", gComprobantesManual, cnComprobantesManual);
            Tabla(tableLayoutPanel5, "tableLayoutPanel5", 1, new Control[] { gbCargaManual, gbComprobantesManual }, true);
            Filas(tableLayoutPanel5, 60, -1);
            Pagina(navPageCargaManual, "navPageCargaManual", "Carga manual", tableLayoutPanel5);

            // Página de contabilización: periodo, estado SAT y pólizas hechas / con error.
            label2.Text = "Periodo";
            label2.AutoSize = true;
            dtPeriodoConta.Name = "dtPeriodoConta";
            dtPeriodoConta.Properties.DisplayFormat.FormatString = "MMMM yyyy";
            chkEstadoSATConta.Name = "chkEstadoSATConta";
            chkEstadoSATConta.Text = "Verificar estado en el SAT";
            chkEstadoSATConta.AutoSize = true;
            btnContabilizar.Name = "btnContabilizar";
            btnContabilizar.Text = "Contabilizar";
            btnContabilizar.Click += btnContabilizar_Click;
            Grupo(gbContabilizarOK, "gbContabilizarOK", "Comprobantes contabilizados", tableLayoutPanel10, "tableLayoutPanel10", gPolizasOK, cnPolizasOK);
            Grupo(gbContabilizarError, "gbContabilizarError", "Comprobantes sin contabilizar", tableLayoutPanel11, "tableLayoutPanel11", gPolizasError, cnPolizaseError);
            label3.Text = label4.Text = label5.Text = label6.Text = string.Empty;
            Tabla(tableLayoutPanel9, "tableLayoutPanel9", 4, new Control[] { label2, dtPeriodoConta, chkEstadoSATConta, btnContabilizar });
            tableLayoutPanel9.Controls.Add(gbContabilizarOK, 0, 1);
            tableLayoutPanel9.SetColumnSpan(gbContabilizarOK, 4);
            tableLayoutPanel9.Controls.Add(gbContabilizarError, 0, 2);
            tableLayoutPanel9.SetColumnSpan(gbContabilizarError, 4);
            Filas(tableLayoutPanel9, 32, -1, -1);
            Pagina(navPageContabilizacion, "navPageContabilizacion", "Contabilización", tableLayoutPanel9);

            navFrame.Name = "navFrame";
            navFrame.Dock = DockStyle.Fill;
            navFrame.Pages.AddRange(new[] { navPageConsulta, navPageDescarga, navPageCargaManual, navPageContabilizacion });
            navFrame.SelectedPage = navPageConsulta;

            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(navBar, 0, 0);
            tableLayoutPanel1.Controls.Add(navFrame, 1, 0);

            // VisorCFDI
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1200, 700);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ribbonStatusBar1);
            Controls.Add(RibbonCtrl);
            Name = "VisorCFDI";
            Ribbon = RibbonCtrl;
            StatusBar = ribbonStatusBar1;
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;
            Load += VisorCFDI_Load;
        }

        // Una fila de controles (o una columna, si vertical) que llenan la tabla.
        static void Tabla(TableLayoutPanel t, string nombre, int columnas, Control[] controles, bool vertical = false)
        {
            t.Name = nombre;
            t.Dock = DockStyle.Fill;
            t.ColumnCount = columnas;
            for (int i = 0; i < columnas; i++)
                t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F / columnas));
            for (int i = 0; i < controles.Length; i++)
            {
                controles[i].Dock = DockStyle.Fill;
                t.Controls.Add(controles[i], vertical ? 0 : i, vertical ? i : 0);
            }
            if (!vertical) return;
            int[] altos = new int[controles.Length];
            for (int i = 0; i < altos.Length; i++) altos[i] = -1;
            Filas(t, altos);
        }

        // Alto de cada fila: -1 reparte lo que queda.
        static void Filas(TableLayoutPanel t, params int[] altos)
        {
            t.RowCount = altos.Length;
            t.RowStyles.Clear();
            foreach (int a in altos)
                t.RowStyles.Add(a < 0 ? new RowStyle(SizeType.Percent, 100F) : new RowStyle(SizeType.Absolute, a));
        }

        // Recuadro con su rejilla arriba y su navegador abajo.
        static void Grupo(GroupBox g, string nombre, string titulo, TableLayoutPanel t, string tabla, GridControl rejilla, DevExpress.XtraEditors.ControlNavigator navegador)
        {
            Tabla(t, tabla, 1, new Control[] { rejilla, navegador }, true);
            Filas(t, -1, 28);
            g.Name = nombre;
            g.Text = titulo;
            g.Dock = DockStyle.Fill;
            g.Controls.Add(t);
        }

        static void Pagina(DevExpress.XtraBars.Navigation.NavigationPage p, string nombre, string titulo, TableLayoutPanel t)
        {
            p.Name = nombre;
            p.Caption = titulo;
            p.Controls.Add(t);
        }
    }
}
