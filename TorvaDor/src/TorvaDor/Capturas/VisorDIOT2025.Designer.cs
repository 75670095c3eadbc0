namespace TorvaDor.Capturas
{
    partial class VisorDIOT2025 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisorDIOT2025));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            RibbonCtrl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            rbtnSalir = new DevExpress.XtraBars.BarButtonItem();
            rbtnGeneraArchivo = new DevExpress.XtraBars.BarButtonItem();
            rPageInicio = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rpgInicio = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            errorProv = new System.Windows.Forms.ErrorProvider(components);
            nvgTablasSAT = new DevExpress.XtraNavBar.NavBarGroup();
            nbiISR = new DevExpress.XtraNavBar.NavBarItem();
            nbiSubsidio = new DevExpress.XtraNavBar.NavBarItem();
            imgList = new System.Windows.Forms.ImageList(components);
            fbdDirectorio = new System.Windows.Forms.FolderBrowserDialog();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            gbCFDI = new DevExpress.XtraEditors.GroupControl();
            gCFDI = new DevExpress.XtraGrid.GridControl();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCFDI_Impuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            colCFDI_Importe = new DevExpress.XtraGrid.Columns.GridColumn();
            txtCFDIImporte = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            gDIOT = new DevExpress.XtraGrid.GridControl();
            gvDIOT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            B_Identificacion = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            col_RFC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            luRFC = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRFC_IdRFC = new DevExpress.XtraGrid.Columns.GridColumn();
            colRFC_RFC = new DevExpress.XtraGrid.Columns.GridColumn();
            colRFC_Nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            colRFC_IdFiscal = new DevExpress.XtraGrid.Columns.GridColumn();
            colRFC_Pais = new DevExpress.XtraGrid.Columns.GridColumn();
            colRFC_Jurisdiccion = new DevExpress.XtraGrid.Columns.GridColumn();
            colRFC_TipoTercero = new DevExpress.XtraGrid.Columns.GridColumn();
            colRFC_TipoOperacion = new DevExpress.XtraGrid.Columns.GridColumn();
            col_TipoTercero = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            luTipoTercero = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            colTT_IdTipoTercero = new DevExpress.XtraGrid.Columns.GridColumn();
            colTT_TipoTercero = new DevExpress.XtraGrid.Columns.GridColumn();
            col_TipoOperacion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            luTipoOperacion = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colTO_IdTipoOperacion = new DevExpress.XtraGrid.Columns.GridColumn();
            colTO_TipoOperacion = new DevExpress.XtraGrid.Columns.GridColumn();
            B_Extranjeros = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            col_IdFiscal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_NombreExtranjero = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            txtJurisdiccion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            col_PaisExtranjero = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            luPaises = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colP_Codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            colP_Descripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            col_Jurisdiccion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            B_ValorActos = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            col_ValorActosPagadosNorte = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            txtImportes = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            col_DevolucionesNorte = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorActosPagadosSur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_DevolucionesSur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorActosPagados16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_Devoluciones16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorActosPagadosImportacionTangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_DevolucionesImportacionTangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorActosPagadosImportacionIntangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_DevolucionesImportacionIntangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            B_IVAAcreditable = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            col_ValorActosGravadosNorte = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ProprocionPagadosNorte = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorActosGravadosSur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ProprocionPagadosSur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorActosGravados16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ProprocionPagados16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorActosGravadosImportacionTangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ProprocionPagadosImportacionTangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorActosGravadosImportacionIntangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ProprocionPagadosImportacionIntangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            B_IVANoAcreditable = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            col_ValorNoAcreditableNorte = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorNoCumpleNorte = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorExentoNorte = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorNoObjetoNorte = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorNoAcreditableSur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorNoCumpleSur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorExentoSur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorNoObjetoSur = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorNoAcreditable16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorNoCumple16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorExento16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorNoObjeto16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorNoAcreditableImportacionTangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorNoCumpleImportacionTangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorExentoImportacionTangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorNoObjetoImportacionTangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorNoAcreditableImportacionIntangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorNoCumpleImportacionIntangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorExentoImportacionIntangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorNoObjetoImportacionIntangibles16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            B_DatosAdicionales = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            col_IVARetenido = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_IVAExentoImportacionTangibles = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_IVAExento = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_IVA0 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorNoObjeto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_ValorNoObjetoEstablecimiento = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            col_EfectosFiscales = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            cmbEfectosFiscales = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            dtPeriodo = new DevExpress.XtraEditors.DateEdit();
            label1 = new System.Windows.Forms.Label();
            cnRegistros = new DevExpress.XtraEditors.ControlNavigator();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            cmbIrA = new DevExpress.XtraEditors.ComboBoxEdit();
            chkPrecarga = new System.Windows.Forms.CheckBox();
            btnActualizar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)RibbonCtrl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gbCFDI).BeginInit();
            gbCFDI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gCFDI).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCFDIImporte).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gDIOT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvDIOT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)luRFC).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)luTipoTercero).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSearchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)luTipoOperacion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtJurisdiccion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)luPaises).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtImportes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbEfectosFiscales).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtPeriodo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtPeriodo.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbIrA.Properties).BeginInit();
            SuspendLayout();
            // 
            // RibbonCtrl
            // 
            RibbonCtrl.ExpandCollapseItem.Id = 0;
            RibbonCtrl.Items.AddRange(new DevExpress.XtraBars.BarItem[] { RibbonCtrl.ExpandCollapseItem, rbtnSalir, rbtnGeneraArchivo });
            RibbonCtrl.Location = new System.Drawing.Point(0, 0);
            RibbonCtrl.MaxItemId = 5;
            RibbonCtrl.Name = "RibbonCtrl";
            RibbonCtrl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { rPageInicio });
            RibbonCtrl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            RibbonCtrl.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            RibbonCtrl.ShowToolbarCustomizeItem = false;
            RibbonCtrl.Size = new System.Drawing.Size(898, 158);
            RibbonCtrl.StatusBar = ribbonStatusBar1;
            RibbonCtrl.Toolbar.ShowCustomizeItem = false;
            // 
            // rbtnSalir
            // 
            rbtnSalir.Caption = "Salir";
            rbtnSalir.Id = 3;
            rbtnSalir.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rbtnSalir.ImageOptions.SvgImage");
            rbtnSalir.Name = "rbtnSalir";
            rbtnSalir.ItemClick += rbtnSalir_ItemClick;
            // 
            // rbtnGeneraArchivo
            // 
            rbtnGeneraArchivo.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            rbtnGeneraArchivo.Caption = "Generar archivo";
            rbtnGeneraArchivo.Id = 4;
            rbtnGeneraArchivo.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("rbtnGeneraArchivo.ImageOptions.SvgImage");
            rbtnGeneraArchivo.Name = "rbtnGeneraArchivo";
            rbtnGeneraArchivo.ItemClick += rbtnGeneraArchivo_ItemClick;
            // 
            // rPageInicio
            // 
            rPageInicio.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rpgInicio });
            rPageInicio.Name = "rPageInicio";
            rPageInicio.Text = "DIOT 2025";
            // 
            // rpgInicio
            // 
            rpgInicio.AllowTextClipping = false;
            rpgInicio.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            rpgInicio.ItemLinks.Add(rbtnGeneraArchivo, true);
            rpgInicio.ItemLinks.Add(rbtnSalir, true);
            rpgInicio.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.OneRow;
            rpgInicio.Name = "rpgInicio";
            rpgInicio.Text = "Acciones";
            // 
            // ribbonStatusBar1
            // 
            ribbonStatusBar1.Location = new System.Drawing.Point(0, 575);
            ribbonStatusBar1.Name = "ribbonStatusBar1";
            ribbonStatusBar1.Ribbon = RibbonCtrl;
            ribbonStatusBar1.Size = new System.Drawing.Size(898, 24);
            // 
            // ribbonPage2
            // 
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "ribbonPage2";
            // 
            // errorProv
            // 
            errorProv.ContainerControl = this;
            // 
            // nvgTablasSAT
            // 
            nvgTablasSAT.Caption = "Tablas SAT";
            nvgTablasSAT.Expanded = true;
            nvgTablasSAT.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.LargeIconsText;
            nvgTablasSAT.ImageOptions.SmallImage = Properties.Resources.database_table;
            nvgTablasSAT.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] { new DevExpress.XtraNavBar.NavBarItemLink(nbiISR), new DevExpress.XtraNavBar.NavBarItemLink(nbiSubsidio) });
            nvgTablasSAT.Name = "nvgTablasSAT";
            // 
            // nbiISR
            // 
            nbiISR.Caption = "ISR";
            nbiISR.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("nbiISR.ImageOptions.LargeImage");
            nbiISR.ImageOptions.SmallImage = (System.Drawing.Image)resources.GetObject("nbiISR.ImageOptions.SmallImage");
            nbiISR.Name = "nbiISR";
            toolTipTitleItem1.Text = "Tablas de ISR";
            superToolTip1.Items.Add(toolTipTitleItem1);
            nbiISR.SuperTip = superToolTip1;
            // 
            // nbiSubsidio
            // 
            nbiSubsidio.Caption = "Subsidio";
            nbiSubsidio.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("nbiSubsidio.ImageOptions.LargeImage");
            nbiSubsidio.ImageOptions.SmallImage = (System.Drawing.Image)resources.GetObject("nbiSubsidio.ImageOptions.SmallImage");
            nbiSubsidio.Name = "nbiSubsidio";
            toolTipTitleItem2.Text = "Tablas de subsidio";
            superToolTip2.Items.Add(toolTipTitleItem2);
            nbiSubsidio.SuperTip = superToolTip2;
            // 
            // imgList
            // 
            imgList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imgList.ImageStream");
            imgList.TransparentColor = System.Drawing.Color.Transparent;
            imgList.Images.SetKeyName(0, "export_excel.png");
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            splitContainerControl1.Location = new System.Drawing.Point(0, 158);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            splitContainerControl1.Panel1.Controls.Add(gbCFDI);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            splitContainerControl1.Panel2.Controls.Add(tableLayoutPanel1);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            splitContainerControl1.Size = new System.Drawing.Size(898, 417);
            splitContainerControl1.SplitterPosition = 146;
            splitContainerControl1.TabIndex = 5;
            // 
            // gbCFDI
            // 
            gbCFDI.Controls.Add(gCFDI);
            gbCFDI.Dock = System.Windows.Forms.DockStyle.Fill;
            gbCFDI.Location = new System.Drawing.Point(0, 0);
            gbCFDI.Name = "gbCFDI";
            gbCFDI.Size = new System.Drawing.Size(142, 413);
            gbCFDI.TabIndex = 1;
            gbCFDI.Text = "Impuestos CFDI";
            // 
            // gCFDI
            // 
            gCFDI.Dock = System.Windows.Forms.DockStyle.Fill;
            gCFDI.Location = new System.Drawing.Point(2, 23);
            gCFDI.MainView = gridView4;
            gCFDI.Name = "gCFDI";
            gCFDI.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { txtCFDIImporte });
            gCFDI.Size = new System.Drawing.Size(138, 388);
            gCFDI.TabIndex = 0;
            gCFDI.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView4 });
            // 
            // gridView4
            // 
            gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCFDI_Impuesto, colCFDI_Importe });
            gridView4.GridControl = gCFDI;
            gridView4.Name = "gridView4";
            gridView4.OptionsBehavior.Editable = false;
            gridView4.OptionsView.ShowGroupPanel = false;
            // 
            // colCFDI_Impuesto
            // 
            colCFDI_Impuesto.AppearanceHeader.Options.UseTextOptions = true;
            colCFDI_Impuesto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCFDI_Impuesto.Caption = "Impuesto";
            colCFDI_Impuesto.FieldName = "Impuesto";
            colCFDI_Impuesto.Name = "colCFDI_Impuesto";
            colCFDI_Impuesto.Visible = true;
            colCFDI_Impuesto.VisibleIndex = 0;
            colCFDI_Impuesto.Width = 180;
            // 
            // colCFDI_Importe
            // 
            colCFDI_Importe.AppearanceHeader.Options.UseTextOptions = true;
            colCFDI_Importe.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCFDI_Importe.Caption = "Importe";
            colCFDI_Importe.ColumnEdit = txtCFDIImporte;
            colCFDI_Importe.FieldName = "Importe";
            colCFDI_Importe.Name = "colCFDI_Importe";
            colCFDI_Importe.Visible = true;
            colCFDI_Importe.VisibleIndex = 1;
            colCFDI_Importe.Width = 95;
            // 
            // txtCFDIImporte
            // 
            txtCFDIImporte.AllowMouseWheel = false;
            txtCFDIImporte.AutoHeight = false;
            txtCFDIImporte.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtCFDIImporte.MaskSettings.Set("mask", "c0");
            txtCFDIImporte.Name = "txtCFDIImporte";
            txtCFDIImporte.UseMaskAsDisplayFormat = true;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 7;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 153F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 225F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            tableLayoutPanel1.Controls.Add(gDIOT, 0, 2);
            tableLayoutPanel1.Controls.Add(dtPeriodo, 1, 0);
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(cnRegistros, 0, 1);
            tableLayoutPanel1.Controls.Add(labelControl1, 4, 0);
            tableLayoutPanel1.Controls.Add(cmbIrA, 5, 0);
            tableLayoutPanel1.Controls.Add(chkPrecarga, 2, 0);
            tableLayoutPanel1.Controls.Add(btnActualizar, 3, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(738, 413);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // gDIOT
            // 
            tableLayoutPanel1.SetColumnSpan(gDIOT, 7);
            gDIOT.Dock = System.Windows.Forms.DockStyle.Fill;
            gDIOT.Location = new System.Drawing.Point(3, 73);
            gDIOT.MainView = gvDIOT;
            gDIOT.Name = "gDIOT";
            gDIOT.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { luTipoTercero, luTipoOperacion, luRFC, txtJurisdiccion, luPaises, cmbEfectosFiscales, txtImportes });
            gDIOT.Size = new System.Drawing.Size(782, 337);
            gDIOT.TabIndex = 12;
            gDIOT.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvDIOT });
            // 
            // gvDIOT
            // 
            gvDIOT.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] { B_Identificacion, B_Extranjeros, B_ValorActos, B_IVAAcreditable, B_IVANoAcreditable, B_DatosAdicionales });
            gvDIOT.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] { col_TipoTercero, col_TipoOperacion, col_RFC, col_IdFiscal, col_NombreExtranjero, col_PaisExtranjero, col_Jurisdiccion, col_ValorActosPagadosNorte, col_DevolucionesNorte, col_ValorActosPagadosSur, col_DevolucionesSur, col_ValorActosPagados16, col_Devoluciones16, col_ValorActosPagadosImportacionTangibles16, col_DevolucionesImportacionTangibles16, col_ValorActosPagadosImportacionIntangibles16, col_DevolucionesImportacionIntangibles16, col_ValorActosGravadosNorte, col_ProprocionPagadosNorte, col_ValorActosGravadosSur, col_ProprocionPagadosSur, col_ValorActosGravados16, col_ProprocionPagados16, col_ValorActosGravadosImportacionTangibles16, col_ProprocionPagadosImportacionTangibles16, col_ValorActosGravadosImportacionIntangibles16, col_ProprocionPagadosImportacionIntangibles16, col_ValorNoAcreditableNorte, col_ValorNoCumpleNorte, col_ValorExentoNorte, col_ValorNoObjetoNorte, col_ValorNoAcreditableSur, col_ValorNoCumpleSur, col_ValorExentoSur, col_ValorNoObjetoSur, col_ValorNoAcreditable16, col_ValorNoCumple16, col_ValorExento16, col_ValorNoObjeto16, col_ValorNoAcreditableImportacionTangibles16, col_ValorNoCumpleImportacionTangibles16, col_ValorExentoImportacionTangibles16, col_ValorNoObjetoImportacionTangibles16, col_ValorNoAcreditableImportacionIntangibles16, col_ValorNoCumpleImportacionIntangibles16, col_ValorExentoImportacionIntangibles16, col_ValorNoObjetoImportacionIntangibles16, col_IVARetenido, col_IVAExentoImportacionTangibles, col_IVAExento, col_IVA0, col_ValorNoObjeto, col_ValorNoObjetoEstablecimiento, col_EfectosFiscales });
            gvDIOT.GridControl = gDIOT;
            gvDIOT.Name = "gvDIOT";
            gvDIOT.OptionsView.ColumnAutoWidth = false;
            gvDIOT.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            gvDIOT.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            gvDIOT.OptionsView.ShowGroupPanel = false;
            gvDIOT.FocusedRowChanged += gvDIOT_FocusedRowChanged;
            gvDIOT.CellValueChanged += gvDIOT_CellValueChanged;
            // 
            // B_Identificacion
            // 
            B_Identificacion.AppearanceHeader.BackColor = System.Drawing.Color.SteelBlue;
            B_Identificacion.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            B_Identificacion.AppearanceHeader.Options.UseBackColor = true;
            B_Identificacion.AppearanceHeader.Options.UseFont = true;
            B_Identificacion.AppearanceHeader.Options.UseTextOptions = true;
            B_Identificacion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            B_Identificacion.Caption = "IDENTIFICACIÓN";
            B_Identificacion.Columns.Add(col_RFC);
            B_Identificacion.Columns.Add(col_TipoTercero);
            B_Identificacion.Columns.Add(col_TipoOperacion);
            B_Identificacion.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            B_Identificacion.Name = "B_Identificacion";
            B_Identificacion.VisibleIndex = 0;
            B_Identificacion.Width = 470;
            // 
            // col_RFC
            // 
            col_RFC.AppearanceHeader.Options.UseTextOptions = true;
            col_RFC.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_RFC.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_RFC.Caption = "RFC";
            col_RFC.ColumnEdit = luRFC;
            col_RFC.FieldName = "RFC";
            col_RFC.MinWidth = 120;
            col_RFC.Name = "col_RFC";
            col_RFC.Visible = true;
            col_RFC.Width = 120;
            // 
            // luRFC
            // 
            luRFC.AutoHeight = false;
            luRFC.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            luRFC.Name = "luRFC";
            luRFC.NullText = "";
            luRFC.PopupView = gridView2;
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRFC_IdRFC, colRFC_RFC, colRFC_Nombre, colRFC_IdFiscal, colRFC_Pais, colRFC_Jurisdiccion, colRFC_TipoTercero, colRFC_TipoOperacion });
            gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colRFC_IdRFC
            // 
            colRFC_IdRFC.Caption = "IdRFC";
            colRFC_IdRFC.FieldName = "IdRFC";
            colRFC_IdRFC.Name = "colRFC_IdRFC";
            // 
            // colRFC_RFC
            // 
            colRFC_RFC.Caption = "RFC";
            colRFC_RFC.FieldName = "RFC";
            colRFC_RFC.Name = "colRFC_RFC";
            colRFC_RFC.Visible = true;
            colRFC_RFC.VisibleIndex = 0;
            // 
            // colRFC_Nombre
            // 
            colRFC_Nombre.Caption = "Nombre";
            colRFC_Nombre.FieldName = "Nombre";
            colRFC_Nombre.Name = "colRFC_Nombre";
            colRFC_Nombre.Visible = true;
            colRFC_Nombre.VisibleIndex = 1;
            // 
            // colRFC_IdFiscal
            // 
            colRFC_IdFiscal.Caption = "Id Fiscal";
            colRFC_IdFiscal.FieldName = "IdFiscal";
            colRFC_IdFiscal.Name = "colRFC_IdFiscal";
            colRFC_IdFiscal.Visible = true;
            colRFC_IdFiscal.VisibleIndex = 2;
            // 
            // colRFC_Pais
            // 
            colRFC_Pais.Caption = "Pais";
            colRFC_Pais.FieldName = "Pais";
            colRFC_Pais.Name = "colRFC_Pais";
            // 
            // colRFC_Jurisdiccion
            // 
            colRFC_Jurisdiccion.Caption = "Jurisdiccion";
            colRFC_Jurisdiccion.FieldName = "Jurisdiccion";
            colRFC_Jurisdiccion.Name = "colRFC_Jurisdiccion";
            // 
            // colRFC_TipoTercero
            // 
            colRFC_TipoTercero.Caption = "TipoTercero";
            colRFC_TipoTercero.FieldName = "TipoTercero";
            colRFC_TipoTercero.Name = "colRFC_TipoTercero";
            // 
            // colRFC_TipoOperacion
            // 
            colRFC_TipoOperacion.Caption = "TipoOperacion";
            colRFC_TipoOperacion.FieldName = "TipoOperacion";
            colRFC_TipoOperacion.Name = "colRFC_TipoOperacion";
            // 
            // col_TipoTercero
            // 
            col_TipoTercero.AppearanceHeader.Options.UseTextOptions = true;
            col_TipoTercero.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_TipoTercero.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_TipoTercero.Caption = "Tipo tercero";
            col_TipoTercero.ColumnEdit = luTipoTercero;
            col_TipoTercero.FieldName = "TipoTercero";
            col_TipoTercero.MinWidth = 150;
            col_TipoTercero.Name = "col_TipoTercero";
            col_TipoTercero.Visible = true;
            col_TipoTercero.Width = 150;
            // 
            // luTipoTercero
            // 
            luTipoTercero.AutoHeight = false;
            luTipoTercero.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            luTipoTercero.Name = "luTipoTercero";
            luTipoTercero.NullText = "";
            luTipoTercero.PopupView = repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colTT_IdTipoTercero, colTT_TipoTercero });
            repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colTT_IdTipoTercero
            // 
            colTT_IdTipoTercero.Caption = "Tipo";
            colTT_IdTipoTercero.FieldName = "IdTipoTercero";
            colTT_IdTipoTercero.Name = "colTT_IdTipoTercero";
            colTT_IdTipoTercero.Visible = true;
            colTT_IdTipoTercero.VisibleIndex = 0;
            // 
            // colTT_TipoTercero
            // 
            colTT_TipoTercero.Caption = "Descripción";
            colTT_TipoTercero.FieldName = "TipoTercero";
            colTT_TipoTercero.Name = "colTT_TipoTercero";
            colTT_TipoTercero.Visible = true;
            colTT_TipoTercero.VisibleIndex = 1;
            // 
            // col_TipoOperacion
            // 
            col_TipoOperacion.AppearanceHeader.Options.UseTextOptions = true;
            col_TipoOperacion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_TipoOperacion.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_TipoOperacion.Caption = "Tipo operación";
            col_TipoOperacion.ColumnEdit = luTipoOperacion;
            col_TipoOperacion.FieldName = "TipoOperacion";
            col_TipoOperacion.MinWidth = 200;
            col_TipoOperacion.Name = "col_TipoOperacion";
            col_TipoOperacion.Visible = true;
            col_TipoOperacion.Width = 200;
            // 
            // luTipoOperacion
            // 
            luTipoOperacion.AutoHeight = false;
            luTipoOperacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            luTipoOperacion.Name = "luTipoOperacion";
            luTipoOperacion.NullText = "";
            luTipoOperacion.PopupView = gridView1;
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colTO_IdTipoOperacion, colTO_TipoOperacion });
            gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colTO_IdTipoOperacion
            // 
            colTO_IdTipoOperacion.Caption = "Tipo";
            colTO_IdTipoOperacion.FieldName = "IdTipoOperacion";
            colTO_IdTipoOperacion.Name = "colTO_IdTipoOperacion";
            colTO_IdTipoOperacion.Visible = true;
            colTO_IdTipoOperacion.VisibleIndex = 0;
            // 
            // colTO_TipoOperacion
            // 
            colTO_TipoOperacion.Caption = "Descripción";
            colTO_TipoOperacion.FieldName = "TipoOperacion";
            colTO_TipoOperacion.Name = "colTO_TipoOperacion";
            colTO_TipoOperacion.Visible = true;
            colTO_TipoOperacion.VisibleIndex = 1;
            // 
            // B_Extranjeros
            // 
            B_Extranjeros.AppearanceHeader.BackColor = System.Drawing.Color.Moccasin;
            B_Extranjeros.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            B_Extranjeros.AppearanceHeader.Options.UseBackColor = true;
            B_Extranjeros.AppearanceHeader.Options.UseFont = true;
            B_Extranjeros.AppearanceHeader.Options.UseTextOptions = true;
            B_Extranjeros.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            B_Extranjeros.Caption = "PROVEEDORES EXTRANJEROS";
            B_Extranjeros.Columns.Add(col_IdFiscal);
            B_Extranjeros.Columns.Add(col_NombreExtranjero);
            B_Extranjeros.Columns.Add(col_PaisExtranjero);
            B_Extranjeros.Columns.Add(col_Jurisdiccion);
            B_Extranjeros.Name = "B_Extranjeros";
            B_Extranjeros.VisibleIndex = 1;
            B_Extranjeros.Width = 540;
            // 
            // col_IdFiscal
            // 
            col_IdFiscal.AppearanceHeader.BackColor = System.Drawing.Color.Moccasin;
            col_IdFiscal.AppearanceHeader.Options.UseBackColor = true;
            col_IdFiscal.AppearanceHeader.Options.UseTextOptions = true;
            col_IdFiscal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_IdFiscal.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_IdFiscal.Caption = "ID Fiscal";
            col_IdFiscal.FieldName = "IdFiscal";
            col_IdFiscal.MinWidth = 120;
            col_IdFiscal.Name = "col_IdFiscal";
            col_IdFiscal.Visible = true;
            col_IdFiscal.Width = 120;
            // 
            // col_NombreExtranjero
            // 
            col_NombreExtranjero.AppearanceHeader.BackColor = System.Drawing.Color.Moccasin;
            col_NombreExtranjero.AppearanceHeader.Options.UseBackColor = true;
            col_NombreExtranjero.AppearanceHeader.Options.UseTextOptions = true;
            col_NombreExtranjero.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_NombreExtranjero.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_NombreExtranjero.Caption = "Nombre del extranjero";
            col_NombreExtranjero.ColumnEdit = txtJurisdiccion;
            col_NombreExtranjero.FieldName = "NombreExtranjero";
            col_NombreExtranjero.MinWidth = 150;
            col_NombreExtranjero.Name = "col_NombreExtranjero";
            col_NombreExtranjero.Visible = true;
            col_NombreExtranjero.Width = 150;
            // 
            // txtJurisdiccion
            // 
            txtJurisdiccion.AutoHeight = false;
            txtJurisdiccion.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtJurisdiccion.MaxLength = 300;
            txtJurisdiccion.Name = "txtJurisdiccion";
            // 
            // col_PaisExtranjero
            // 
            col_PaisExtranjero.AppearanceHeader.BackColor = System.Drawing.Color.Moccasin;
            col_PaisExtranjero.AppearanceHeader.Options.UseBackColor = true;
            col_PaisExtranjero.AppearanceHeader.Options.UseTextOptions = true;
            col_PaisExtranjero.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_PaisExtranjero.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_PaisExtranjero.Caption = "País de residencia";
            col_PaisExtranjero.ColumnEdit = luPaises;
            col_PaisExtranjero.FieldName = "PaisExtranjero";
            col_PaisExtranjero.MinWidth = 120;
            col_PaisExtranjero.Name = "col_PaisExtranjero";
            col_PaisExtranjero.Visible = true;
            col_PaisExtranjero.Width = 120;
            // 
            // luPaises
            // 
            luPaises.AutoHeight = false;
            luPaises.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            luPaises.Name = "luPaises";
            luPaises.NullText = "";
            luPaises.PopupView = gridView3;
            // 
            // gridView3
            // 
            gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colP_Codigo, colP_Descripcion });
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridView3.Name = "gridView3";
            gridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView3.OptionsView.ShowGroupPanel = false;
            // 
            // colP_Codigo
            // 
            colP_Codigo.Caption = "Código";
            colP_Codigo.FieldName = "Codigo";
            colP_Codigo.Name = "colP_Codigo";
            colP_Codigo.Visible = true;
            colP_Codigo.VisibleIndex = 0;
            // 
            // colP_Descripcion
            // 
            colP_Descripcion.Caption = "Descripción";
            colP_Descripcion.FieldName = "Descripcion";
            colP_Descripcion.Name = "colP_Descripcion";
            colP_Descripcion.Visible = true;
            colP_Descripcion.VisibleIndex = 1;
            // 
            // col_Jurisdiccion
            // 
            col_Jurisdiccion.AppearanceHeader.BackColor = System.Drawing.Color.Moccasin;
            col_Jurisdiccion.AppearanceHeader.Options.UseBackColor = true;
            col_Jurisdiccion.AppearanceHeader.Options.UseTextOptions = true;
            col_Jurisdiccion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_Jurisdiccion.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_Jurisdiccion.Caption = "Jurisdicción";
            col_Jurisdiccion.ColumnEdit = txtJurisdiccion;
            col_Jurisdiccion.FieldName = "Jurisdiccion";
            col_Jurisdiccion.MinWidth = 150;
            col_Jurisdiccion.Name = "col_Jurisdiccion";
            col_Jurisdiccion.Visible = true;
            col_Jurisdiccion.Width = 150;
            // 
            // B_ValorActos
            // 
            B_ValorActos.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            B_ValorActos.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            B_ValorActos.AppearanceHeader.Options.UseBackColor = true;
            B_ValorActos.AppearanceHeader.Options.UseFont = true;
            B_ValorActos.AppearanceHeader.Options.UseTextOptions = true;
            B_ValorActos.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            B_ValorActos.Caption = "VALOR DE LOS ACTOS O ACTIVIDADES";
            B_ValorActos.Columns.Add(col_ValorActosPagadosNorte);
            B_ValorActos.Columns.Add(col_DevolucionesNorte);
            B_ValorActos.Columns.Add(col_ValorActosPagadosSur);
            B_ValorActos.Columns.Add(col_DevolucionesSur);
            B_ValorActos.Columns.Add(col_ValorActosPagados16);
            B_ValorActos.Columns.Add(col_Devoluciones16);
            B_ValorActos.Columns.Add(col_ValorActosPagadosImportacionTangibles16);
            B_ValorActos.Columns.Add(col_DevolucionesImportacionTangibles16);
            B_ValorActos.Columns.Add(col_ValorActosPagadosImportacionIntangibles16);
            B_ValorActos.Columns.Add(col_DevolucionesImportacionIntangibles16);
            B_ValorActos.Name = "B_ValorActos";
            B_ValorActos.VisibleIndex = 2;
            B_ValorActos.Width = 1300;
            // 
            // col_ValorActosPagadosNorte
            // 
            col_ValorActosPagadosNorte.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            col_ValorActosPagadosNorte.AppearanceHeader.Options.UseBackColor = true;
            col_ValorActosPagadosNorte.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorActosPagadosNorte.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorActosPagadosNorte.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorActosPagadosNorte.Caption = "Valor total de actos o actividades pagadas / Actos o actividades pagados en la región fronteriza norte";
            col_ValorActosPagadosNorte.ColumnEdit = txtImportes;
            col_ValorActosPagadosNorte.FieldName = "ValorActosPagadosNorte";
            col_ValorActosPagadosNorte.MinWidth = 120;
            col_ValorActosPagadosNorte.Name = "col_ValorActosPagadosNorte";
            col_ValorActosPagadosNorte.Visible = true;
            col_ValorActosPagadosNorte.Width = 130;
            // 
            // txtImportes
            // 
            txtImportes.AllowMouseWheel = false;
            txtImportes.AutoHeight = false;
            txtImportes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            txtImportes.MaskSettings.Set("mask", "c0");
            txtImportes.Name = "txtImportes";
            txtImportes.UseMaskAsDisplayFormat = true;
            // 
            // col_DevolucionesNorte
            // 
            col_DevolucionesNorte.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            col_DevolucionesNorte.AppearanceHeader.Options.UseBackColor = true;
            col_DevolucionesNorte.AppearanceHeader.Options.UseTextOptions = true;
            col_DevolucionesNorte.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_DevolucionesNorte.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_DevolucionesNorte.Caption = "Devoluciones, descuentos y bonificaciones / Actos actividades pagados en la región fronteriza norte";
            col_DevolucionesNorte.ColumnEdit = txtImportes;
            col_DevolucionesNorte.FieldName = "DevolucionesNorte";
            col_DevolucionesNorte.MinWidth = 120;
            col_DevolucionesNorte.Name = "col_DevolucionesNorte";
            col_DevolucionesNorte.Visible = true;
            col_DevolucionesNorte.Width = 130;
            // 
            // col_ValorActosPagadosSur
            // 
            col_ValorActosPagadosSur.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            col_ValorActosPagadosSur.AppearanceHeader.Options.UseBackColor = true;
            col_ValorActosPagadosSur.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorActosPagadosSur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorActosPagadosSur.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorActosPagadosSur.Caption = "Valor total de actos o actividades pagadas / Actos o actividades pagados en la región fronteriza sur";
            col_ValorActosPagadosSur.ColumnEdit = txtImportes;
            col_ValorActosPagadosSur.FieldName = "ValorActosPagadosSur";
            col_ValorActosPagadosSur.MinWidth = 120;
            col_ValorActosPagadosSur.Name = "col_ValorActosPagadosSur";
            col_ValorActosPagadosSur.Visible = true;
            col_ValorActosPagadosSur.Width = 130;
            // 
            // col_DevolucionesSur
            // 
            col_DevolucionesSur.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            col_DevolucionesSur.AppearanceHeader.Options.UseBackColor = true;
            col_DevolucionesSur.AppearanceHeader.Options.UseTextOptions = true;
            col_DevolucionesSur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_DevolucionesSur.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_DevolucionesSur.Caption = "Devoluciones, descuentos y bonificaciones / Actos actividades pagados en la región fronteriza sur";
            col_DevolucionesSur.ColumnEdit = txtImportes;
            col_DevolucionesSur.FieldName = "DevolucionesSur";
            col_DevolucionesSur.MinWidth = 120;
            col_DevolucionesSur.Name = "col_DevolucionesSur";
            col_DevolucionesSur.Visible = true;
            col_DevolucionesSur.Width = 130;
            // 
            // col_ValorActosPagados16
            // 
            col_ValorActosPagados16.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            col_ValorActosPagados16.AppearanceHeader.Options.UseBackColor = true;
            col_ValorActosPagados16.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorActosPagados16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorActosPagados16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorActosPagados16.Caption = "Valor total de actos o actividades pagadas / Actos o actividades pagados a la tasa del 16% de IVA";
            col_ValorActosPagados16.ColumnEdit = txtImportes;
            col_ValorActosPagados16.FieldName = "ValorActosPagados16";
            col_ValorActosPagados16.MinWidth = 120;
            col_ValorActosPagados16.Name = "col_ValorActosPagados16";
            col_ValorActosPagados16.Visible = true;
            col_ValorActosPagados16.Width = 130;
            // 
            // col_Devoluciones16
            // 
            col_Devoluciones16.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            col_Devoluciones16.AppearanceHeader.Options.UseBackColor = true;
            col_Devoluciones16.AppearanceHeader.Options.UseTextOptions = true;
            col_Devoluciones16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_Devoluciones16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_Devoluciones16.Caption = "Devoluciones, descuentos y bonificaciones / Actos actividades pagados a la tasa del 16% del IVA";
            col_Devoluciones16.ColumnEdit = txtImportes;
            col_Devoluciones16.FieldName = "Devoluciones16";
            col_Devoluciones16.MinWidth = 120;
            col_Devoluciones16.Name = "col_Devoluciones16";
            col_Devoluciones16.Visible = true;
            col_Devoluciones16.Width = 130;
            // 
            // col_ValorActosPagadosImportacionTangibles16
            // 
            col_ValorActosPagadosImportacionTangibles16.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            col_ValorActosPagadosImportacionTangibles16.AppearanceHeader.Options.UseBackColor = true;
            col_ValorActosPagadosImportacionTangibles16.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorActosPagadosImportacionTangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorActosPagadosImportacionTangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorActosPagadosImportacionTangibles16.Caption = "Valor total de actos o actividades pagadas / Actos o actividades pagados en la importación por aduana de bienes tangibles a la tasa del 16% de IVA";
            col_ValorActosPagadosImportacionTangibles16.ColumnEdit = txtImportes;
            col_ValorActosPagadosImportacionTangibles16.FieldName = "ValorActosPagadosImportacionTangibles16";
            col_ValorActosPagadosImportacionTangibles16.MinWidth = 120;
            col_ValorActosPagadosImportacionTangibles16.Name = "col_ValorActosPagadosImportacionTangibles16";
            col_ValorActosPagadosImportacionTangibles16.Visible = true;
            col_ValorActosPagadosImportacionTangibles16.Width = 130;
            // 
            // col_DevolucionesImportacionTangibles16
            // 
            col_DevolucionesImportacionTangibles16.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            col_DevolucionesImportacionTangibles16.AppearanceHeader.Options.UseBackColor = true;
            col_DevolucionesImportacionTangibles16.AppearanceHeader.Options.UseTextOptions = true;
            col_DevolucionesImportacionTangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_DevolucionesImportacionTangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_DevolucionesImportacionTangibles16.Caption = "Devoluciones, descuentos y bonificaciones / Actos actividades pagados en la importación por aduana de bienes tangibles a la tasa del 16% de IVA";
            col_DevolucionesImportacionTangibles16.ColumnEdit = txtImportes;
            col_DevolucionesImportacionTangibles16.FieldName = "DevolucionesImportacionTangibles16";
            col_DevolucionesImportacionTangibles16.MinWidth = 120;
            col_DevolucionesImportacionTangibles16.Name = "col_DevolucionesImportacionTangibles16";
            col_DevolucionesImportacionTangibles16.Visible = true;
            col_DevolucionesImportacionTangibles16.Width = 130;
            // 
            // col_ValorActosPagadosImportacionIntangibles16
            // 
            col_ValorActosPagadosImportacionIntangibles16.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            col_ValorActosPagadosImportacionIntangibles16.AppearanceHeader.Options.UseBackColor = true;
            col_ValorActosPagadosImportacionIntangibles16.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorActosPagadosImportacionIntangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorActosPagadosImportacionIntangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorActosPagadosImportacionIntangibles16.Caption = "Valor total de actos o actividades pagadas / Actos o actividades pagados en la importación de bienes intangibles y servicios a la tasa del 16% de IVA";
            col_ValorActosPagadosImportacionIntangibles16.ColumnEdit = txtImportes;
            col_ValorActosPagadosImportacionIntangibles16.FieldName = "ValorActosPagadosImportacionIntangibles16";
            col_ValorActosPagadosImportacionIntangibles16.MinWidth = 120;
            col_ValorActosPagadosImportacionIntangibles16.Name = "col_ValorActosPagadosImportacionIntangibles16";
            col_ValorActosPagadosImportacionIntangibles16.Visible = true;
            col_ValorActosPagadosImportacionIntangibles16.Width = 130;
            // 
            // col_DevolucionesImportacionIntangibles16
            // 
            col_DevolucionesImportacionIntangibles16.AppearanceHeader.BackColor = System.Drawing.Color.MediumAquamarine;
            col_DevolucionesImportacionIntangibles16.AppearanceHeader.Options.UseBackColor = true;
            col_DevolucionesImportacionIntangibles16.AppearanceHeader.Options.UseTextOptions = true;
            col_DevolucionesImportacionIntangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_DevolucionesImportacionIntangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_DevolucionesImportacionIntangibles16.Caption = "Devoluciones, descuentos y bonificaciones / Actos actividades pagados en la importación de bienes intangibles y servicios a la tasa del 16% de IVA";
            col_DevolucionesImportacionIntangibles16.ColumnEdit = txtImportes;
            col_DevolucionesImportacionIntangibles16.FieldName = "DevolucionesImportacionIntangibles16";
            col_DevolucionesImportacionIntangibles16.MinWidth = 120;
            col_DevolucionesImportacionIntangibles16.Name = "col_DevolucionesImportacionIntangibles16";
            col_DevolucionesImportacionIntangibles16.Visible = true;
            col_DevolucionesImportacionIntangibles16.Width = 130;
            // 
            // B_IVAAcreditable
            // 
            B_IVAAcreditable.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            B_IVAAcreditable.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            B_IVAAcreditable.AppearanceHeader.Options.UseBackColor = true;
            B_IVAAcreditable.AppearanceHeader.Options.UseFont = true;
            B_IVAAcreditable.AppearanceHeader.Options.UseTextOptions = true;
            B_IVAAcreditable.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            B_IVAAcreditable.Caption = "IVA ACREDITABLE";
            B_IVAAcreditable.Columns.Add(col_ValorActosGravadosNorte);
            B_IVAAcreditable.Columns.Add(col_ProprocionPagadosNorte);
            B_IVAAcreditable.Columns.Add(col_ValorActosGravadosSur);
            B_IVAAcreditable.Columns.Add(col_ProprocionPagadosSur);
            B_IVAAcreditable.Columns.Add(col_ValorActosGravados16);
            B_IVAAcreditable.Columns.Add(col_ProprocionPagados16);
            B_IVAAcreditable.Columns.Add(col_ValorActosGravadosImportacionTangibles16);
            B_IVAAcreditable.Columns.Add(col_ProprocionPagadosImportacionTangibles16);
            B_IVAAcreditable.Columns.Add(col_ValorActosGravadosImportacionIntangibles16);
            B_IVAAcreditable.Columns.Add(col_ProprocionPagadosImportacionIntangibles16);
            B_IVAAcreditable.Name = "B_IVAAcreditable";
            B_IVAAcreditable.VisibleIndex = 3;
            B_IVAAcreditable.Width = 1300;
            // 
            // col_ValorActosGravadosNorte
            // 
            col_ValorActosGravadosNorte.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            col_ValorActosGravadosNorte.AppearanceHeader.Options.UseBackColor = true;
            col_ValorActosGravadosNorte.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorActosGravadosNorte.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorActosGravadosNorte.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorActosGravadosNorte.Caption = "Exclusivamente de actividades gravadas / Actos o actividades pagados en la región fronteriza norte";
            col_ValorActosGravadosNorte.ColumnEdit = txtImportes;
            col_ValorActosGravadosNorte.FieldName = "ValorActosGravadosNorte";
            col_ValorActosGravadosNorte.MinWidth = 120;
            col_ValorActosGravadosNorte.Name = "col_ValorActosGravadosNorte";
            col_ValorActosGravadosNorte.Visible = true;
            col_ValorActosGravadosNorte.Width = 130;
            // 
            // col_ProprocionPagadosNorte
            // 
            col_ProprocionPagadosNorte.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            col_ProprocionPagadosNorte.AppearanceHeader.Options.UseBackColor = true;
            col_ProprocionPagadosNorte.AppearanceHeader.Options.UseTextOptions = true;
            col_ProprocionPagadosNorte.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ProprocionPagadosNorte.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ProprocionPagadosNorte.Caption = "Asociado a actividades por las cuales se aplicó una proporción / Actos o actividades pagados en la región fronteriza norte";
            col_ProprocionPagadosNorte.ColumnEdit = txtImportes;
            col_ProprocionPagadosNorte.FieldName = "ProprocionPagadosNorte";
            col_ProprocionPagadosNorte.MinWidth = 120;
            col_ProprocionPagadosNorte.Name = "col_ProprocionPagadosNorte";
            col_ProprocionPagadosNorte.Visible = true;
            col_ProprocionPagadosNorte.Width = 130;
            // 
            // col_ValorActosGravadosSur
            // 
            col_ValorActosGravadosSur.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            col_ValorActosGravadosSur.AppearanceHeader.Options.UseBackColor = true;
            col_ValorActosGravadosSur.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorActosGravadosSur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorActosGravadosSur.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorActosGravadosSur.Caption = "Exclusivamente de actividades gravadas / Actos o actividades pagados en la región fronteriza sur";
            col_ValorActosGravadosSur.ColumnEdit = txtImportes;
            col_ValorActosGravadosSur.FieldName = "ValorActosGravadosSur";
            col_ValorActosGravadosSur.MinWidth = 120;
            col_ValorActosGravadosSur.Name = "col_ValorActosGravadosSur";
            col_ValorActosGravadosSur.Visible = true;
            col_ValorActosGravadosSur.Width = 130;
            // 
            // col_ProprocionPagadosSur
            // 
            col_ProprocionPagadosSur.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            col_ProprocionPagadosSur.AppearanceHeader.Options.UseBackColor = true;
            col_ProprocionPagadosSur.AppearanceHeader.Options.UseTextOptions = true;
            col_ProprocionPagadosSur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ProprocionPagadosSur.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ProprocionPagadosSur.Caption = "Asociado a actividades por las cuales se aplicó una proporción / Actos o actividades pagados en la región fronteriza sur";
            col_ProprocionPagadosSur.ColumnEdit = txtImportes;
            col_ProprocionPagadosSur.FieldName = "ProprocionPagadosSur";
            col_ProprocionPagadosSur.MinWidth = 120;
            col_ProprocionPagadosSur.Name = "col_ProprocionPagadosSur";
            col_ProprocionPagadosSur.Visible = true;
            col_ProprocionPagadosSur.Width = 130;
            // 
            // col_ValorActosGravados16
            // 
            col_ValorActosGravados16.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            col_ValorActosGravados16.AppearanceHeader.Options.UseBackColor = true;
            col_ValorActosGravados16.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorActosGravados16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorActosGravados16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorActosGravados16.Caption = "Exclusivamente de actividades gravadas / Actos o actividades totales pagados a la tasa del 16% de IVA";
            col_ValorActosGravados16.ColumnEdit = txtImportes;
            col_ValorActosGravados16.FieldName = "ValorActosGravados16";
            col_ValorActosGravados16.MinWidth = 120;
            col_ValorActosGravados16.Name = "col_ValorActosGravados16";
            col_ValorActosGravados16.Visible = true;
            col_ValorActosGravados16.Width = 130;
            // 
            // col_ProprocionPagados16
            // 
            col_ProprocionPagados16.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            col_ProprocionPagados16.AppearanceHeader.Options.UseBackColor = true;
            col_ProprocionPagados16.AppearanceHeader.Options.UseTextOptions = true;
            col_ProprocionPagados16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ProprocionPagados16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ProprocionPagados16.Caption = "Asociado a actividades por las cuales se aplicó una proporción / Actos o actividades pagados  a la tasa del 16% de IVA";
            col_ProprocionPagados16.ColumnEdit = txtImportes;
            col_ProprocionPagados16.FieldName = "ProprocionPagados16";
            col_ProprocionPagados16.MinWidth = 120;
            col_ProprocionPagados16.Name = "col_ProprocionPagados16";
            col_ProprocionPagados16.Visible = true;
            col_ProprocionPagados16.Width = 130;
            // 
            // col_ValorActosGravadosImportacionTangibles16
            // 
            col_ValorActosGravadosImportacionTangibles16.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            col_ValorActosGravadosImportacionTangibles16.AppearanceHeader.Options.UseBackColor = true;
            col_ValorActosGravadosImportacionTangibles16.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorActosGravadosImportacionTangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorActosGravadosImportacionTangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorActosGravadosImportacionTangibles16.Caption = "Exclusivamente de actividades gravadas / Actos o actividades totales pagados en la importación por aduana de bienes tangibles a la tasa del 16% de IVA";
            col_ValorActosGravadosImportacionTangibles16.ColumnEdit = txtImportes;
            col_ValorActosGravadosImportacionTangibles16.FieldName = "ValorActosGravadosImportacionTangibles16";
            col_ValorActosGravadosImportacionTangibles16.MinWidth = 120;
            col_ValorActosGravadosImportacionTangibles16.Name = "col_ValorActosGravadosImportacionTangibles16";
            col_ValorActosGravadosImportacionTangibles16.Visible = true;
            col_ValorActosGravadosImportacionTangibles16.Width = 130;
            // 
            // col_ProprocionPagadosImportacionTangibles16
            // 
            col_ProprocionPagadosImportacionTangibles16.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            col_ProprocionPagadosImportacionTangibles16.AppearanceHeader.Options.UseBackColor = true;
            col_ProprocionPagadosImportacionTangibles16.AppearanceHeader.Options.UseTextOptions = true;
            col_ProprocionPagadosImportacionTangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ProprocionPagadosImportacionTangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ProprocionPagadosImportacionTangibles16.Caption = "Asociado a actividades por las cuales se aplicó una proporción / Actos o actividades pagados en la importación por aduana de bienes tangibles a la tasa del 16% de IVA";
            col_ProprocionPagadosImportacionTangibles16.ColumnEdit = txtImportes;
            col_ProprocionPagadosImportacionTangibles16.FieldName = "ProprocionPagadosImportacionTangibles16";
            col_ProprocionPagadosImportacionTangibles16.MinWidth = 120;
            col_ProprocionPagadosImportacionTangibles16.Name = "col_ProprocionPagadosImportacionTangibles16";
            col_ProprocionPagadosImportacionTangibles16.Visible = true;
            col_ProprocionPagadosImportacionTangibles16.Width = 130;
            // 
            // col_ValorActosGravadosImportacionIntangibles16
            // 
            col_ValorActosGravadosImportacionIntangibles16.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            col_ValorActosGravadosImportacionIntangibles16.AppearanceHeader.Options.UseBackColor = true;
            col_ValorActosGravadosImportacionIntangibles16.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorActosGravadosImportacionIntangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorActosGravadosImportacionIntangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorActosGravadosImportacionIntangibles16.Caption = "Exclusivamente de actividades gravadas / Actos o actividades totales pagados en la importación de bienes intangibles y servicios a la tasa del 16% de IVA";
            col_ValorActosGravadosImportacionIntangibles16.ColumnEdit = txtImportes;
            col_ValorActosGravadosImportacionIntangibles16.FieldName = "ValorActosGravadosImportacionIntangibles16";
            col_ValorActosGravadosImportacionIntangibles16.MinWidth = 120;
            col_ValorActosGravadosImportacionIntangibles16.Name = "col_ValorActosGravadosImportacionIntangibles16";
            col_ValorActosGravadosImportacionIntangibles16.Visible = true;
            col_ValorActosGravadosImportacionIntangibles16.Width = 130;
            // 
            // col_ProprocionPagadosImportacionIntangibles16
            // 
            col_ProprocionPagadosImportacionIntangibles16.AppearanceHeader.BackColor = System.Drawing.Color.PapayaWhip;
            col_ProprocionPagadosImportacionIntangibles16.AppearanceHeader.Options.UseBackColor = true;
            col_ProprocionPagadosImportacionIntangibles16.AppearanceHeader.Options.UseTextOptions = true;
            col_ProprocionPagadosImportacionIntangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ProprocionPagadosImportacionIntangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ProprocionPagadosImportacionIntangibles16.Caption = "Asociado a actividades por las cuales se aplicó una proporción / Actos o actividades pagados en la importación de bienes intangibles y servicios a la tasa del 16% de IVA";
            col_ProprocionPagadosImportacionIntangibles16.ColumnEdit = txtImportes;
            col_ProprocionPagadosImportacionIntangibles16.FieldName = "ProprocionPagadosImportacionIntangibles16";
            col_ProprocionPagadosImportacionIntangibles16.MinWidth = 120;
            col_ProprocionPagadosImportacionIntangibles16.Name = "col_ProprocionPagadosImportacionIntangibles16";
            col_ProprocionPagadosImportacionIntangibles16.Visible = true;
            col_ProprocionPagadosImportacionIntangibles16.Width = 130;
            // 
            // B_IVANoAcreditable
            // 
            B_IVANoAcreditable.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            B_IVANoAcreditable.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            B_IVANoAcreditable.AppearanceHeader.Options.UseBackColor = true;
            B_IVANoAcreditable.AppearanceHeader.Options.UseFont = true;
            B_IVANoAcreditable.AppearanceHeader.Options.UseTextOptions = true;
            B_IVANoAcreditable.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            B_IVANoAcreditable.Caption = "IVA NO ACREDITABLE";
            B_IVANoAcreditable.Columns.Add(col_ValorNoAcreditableNorte);
            B_IVANoAcreditable.Columns.Add(col_ValorNoCumpleNorte);
            B_IVANoAcreditable.Columns.Add(col_ValorExentoNorte);
            B_IVANoAcreditable.Columns.Add(col_ValorNoObjetoNorte);
            B_IVANoAcreditable.Columns.Add(col_ValorNoAcreditableSur);
            B_IVANoAcreditable.Columns.Add(col_ValorNoCumpleSur);
            B_IVANoAcreditable.Columns.Add(col_ValorExentoSur);
            B_IVANoAcreditable.Columns.Add(col_ValorNoObjetoSur);
            B_IVANoAcreditable.Columns.Add(col_ValorNoAcreditable16);
            B_IVANoAcreditable.Columns.Add(col_ValorNoCumple16);
            B_IVANoAcreditable.Columns.Add(col_ValorExento16);
            B_IVANoAcreditable.Columns.Add(col_ValorNoObjeto16);
            B_IVANoAcreditable.Columns.Add(col_ValorNoAcreditableImportacionTangibles16);
            B_IVANoAcreditable.Columns.Add(col_ValorNoCumpleImportacionTangibles16);
            B_IVANoAcreditable.Columns.Add(col_ValorExentoImportacionTangibles16);
            B_IVANoAcreditable.Columns.Add(col_ValorNoObjetoImportacionTangibles16);
            B_IVANoAcreditable.Columns.Add(col_ValorNoAcreditableImportacionIntangibles16);
            B_IVANoAcreditable.Columns.Add(col_ValorNoCumpleImportacionIntangibles16);
            B_IVANoAcreditable.Columns.Add(col_ValorExentoImportacionIntangibles16);
            B_IVANoAcreditable.Columns.Add(col_ValorNoObjetoImportacionIntangibles16);
            B_IVANoAcreditable.Name = "B_IVANoAcreditable";
            B_IVANoAcreditable.VisibleIndex = 4;
            B_IVANoAcreditable.Width = 2600;
            // 
            // col_ValorNoAcreditableNorte
            // 
            col_ValorNoAcreditableNorte.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            col_ValorNoAcreditableNorte.AppearanceHeader.Options.UseBackColor = true;
            col_ValorNoAcreditableNorte.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorNoAcreditableNorte.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorNoAcreditableNorte.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorNoAcreditableNorte.Caption = "Asociado a actividades por las cuales se aplicó una proporción / Actos o actividades pagados en la región fronteriza norte";
            col_ValorNoAcreditableNorte.ColumnEdit = txtImportes;
            col_ValorNoAcreditableNorte.FieldName = "ValorNoAcreditableNorte";
            col_ValorNoAcreditableNorte.MinWidth = 120;
            col_ValorNoAcreditableNorte.Name = "col_ValorNoAcreditableNorte";
            col_ValorNoAcreditableNorte.Visible = true;
            col_ValorNoAcreditableNorte.Width = 130;
            // 
            // col_ValorNoCumpleNorte
            // 
            col_ValorNoCumpleNorte.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            col_ValorNoCumpleNorte.AppearanceHeader.Options.UseBackColor = true;
            col_ValorNoCumpleNorte.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorNoCumpleNorte.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorNoCumpleNorte.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorNoCumpleNorte.Caption = "Asociado a actividades que no cumple con requisitos / Actos o actividades pagados en la región fronteriza norte";
            col_ValorNoCumpleNorte.ColumnEdit = txtImportes;
            col_ValorNoCumpleNorte.FieldName = "ValorNoCumpleNorte";
            col_ValorNoCumpleNorte.MinWidth = 120;
            col_ValorNoCumpleNorte.Name = "col_ValorNoCumpleNorte";
            col_ValorNoCumpleNorte.Visible = true;
            col_ValorNoCumpleNorte.Width = 130;
            // 
            // col_ValorExentoNorte
            // 
            col_ValorExentoNorte.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            col_ValorExentoNorte.AppearanceHeader.Options.UseBackColor = true;
            col_ValorExentoNorte.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorExentoNorte.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorExentoNorte.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorExentoNorte.Caption = "Asociado a actividades exentas / Actos o actividades pagados en la región fronteriza norte";
            col_ValorExentoNorte.ColumnEdit = txtImportes;
            col_ValorExentoNorte.FieldName = "ValorExentoNorte";
            col_ValorExentoNorte.MinWidth = 120;
            col_ValorExentoNorte.Name = "col_ValorExentoNorte";
            col_ValorExentoNorte.Visible = true;
            col_ValorExentoNorte.Width = 130;
            // 
            // col_ValorNoObjetoNorte
            // 
            col_ValorNoObjetoNorte.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            col_ValorNoObjetoNorte.AppearanceHeader.Options.UseBackColor = true;
            col_ValorNoObjetoNorte.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorNoObjetoNorte.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorNoObjetoNorte.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorNoObjetoNorte.Caption = "Asociado a actividades no objeto / Actos o actividades pagados en la región fronteriza norte";
            col_ValorNoObjetoNorte.ColumnEdit = txtImportes;
            col_ValorNoObjetoNorte.FieldName = "ValorNoObjetoNorte";
            col_ValorNoObjetoNorte.MinWidth = 120;
            col_ValorNoObjetoNorte.Name = "col_ValorNoObjetoNorte";
            col_ValorNoObjetoNorte.Visible = true;
            col_ValorNoObjetoNorte.Width = 130;
            // 
            // col_ValorNoAcreditableSur
            // 
            col_ValorNoAcreditableSur.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            col_ValorNoAcreditableSur.AppearanceHeader.Options.UseBackColor = true;
            col_ValorNoAcreditableSur.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorNoAcreditableSur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorNoAcreditableSur.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorNoAcreditableSur.Caption = "Asociado a actividades por las cuales se aplicó una proporción / Actos o actividades pagados en la región fronteriza sur";
            col_ValorNoAcreditableSur.ColumnEdit = txtImportes;
            col_ValorNoAcreditableSur.FieldName = "ValorNoAcreditableSur";
            col_ValorNoAcreditableSur.MinWidth = 120;
            col_ValorNoAcreditableSur.Name = "col_ValorNoAcreditableSur";
            col_ValorNoAcreditableSur.Visible = true;
            col_ValorNoAcreditableSur.Width = 130;
            // 
            // col_ValorNoCumpleSur
            // 
            col_ValorNoCumpleSur.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            col_ValorNoCumpleSur.AppearanceHeader.Options.UseBackColor = true;
            col_ValorNoCumpleSur.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorNoCumpleSur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorNoCumpleSur.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorNoCumpleSur.Caption = "Asociado a actividades que no cumple con requisitos / Actos o actividades pagados en la región fronteriza sur";
            col_ValorNoCumpleSur.ColumnEdit = txtImportes;
            col_ValorNoCumpleSur.FieldName = "ValorNoCumpleSur";
            col_ValorNoCumpleSur.MinWidth = 120;
            col_ValorNoCumpleSur.Name = "col_ValorNoCumpleSur";
            col_ValorNoCumpleSur.Visible = true;
            col_ValorNoCumpleSur.Width = 130;
            // 
            // col_ValorExentoSur
            // 
            col_ValorExentoSur.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            col_ValorExentoSur.AppearanceHeader.Options.UseBackColor = true;
            col_ValorExentoSur.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorExentoSur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorExentoSur.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorExentoSur.Caption = "Asociado a actividades exentas / Actos o actividades pagados en la región fronteriza sur";
            col_ValorExentoSur.ColumnEdit = txtImportes;
            col_ValorExentoSur.FieldName = "ValorExentoSur";
            col_ValorExentoSur.MinWidth = 120;
            col_ValorExentoSur.Name = "col_ValorExentoSur";
            col_ValorExentoSur.Visible = true;
            col_ValorExentoSur.Width = 130;
            // 
            // col_ValorNoObjetoSur
            // 
            col_ValorNoObjetoSur.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            col_ValorNoObjetoSur.AppearanceHeader.Options.UseBackColor = true;
            col_ValorNoObjetoSur.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorNoObjetoSur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorNoObjetoSur.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorNoObjetoSur.Caption = "Asociado a actividades no objeto / Actos o actividades pagados en la región fronteriza sur";
            col_ValorNoObjetoSur.ColumnEdit = txtImportes;
            col_ValorNoObjetoSur.FieldName = "ValorNoObjetoSur";
            col_ValorNoObjetoSur.MinWidth = 120;
            col_ValorNoObjetoSur.Name = "col_ValorNoObjetoSur";
            col_ValorNoObjetoSur.Visible = true;
            col_ValorNoObjetoSur.Width = 130;
            // 
            // col_ValorNoAcreditable16
            // 
            col_ValorNoAcreditable16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            col_ValorNoAcreditable16.AppearanceHeader.Options.UseBackColor = true;
            col_ValorNoAcreditable16.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorNoAcreditable16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorNoAcreditable16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorNoAcreditable16.Caption = "Asociado a actividades por las cuales se aplicó una proporción / Actos o actividades totales pagados a la tasa del 16% de IVA";
            col_ValorNoAcreditable16.ColumnEdit = txtImportes;
            col_ValorNoAcreditable16.FieldName = "ValorNoAcreditable16";
            col_ValorNoAcreditable16.MinWidth = 120;
            col_ValorNoAcreditable16.Name = "col_ValorNoAcreditable16";
            col_ValorNoAcreditable16.Visible = true;
            col_ValorNoAcreditable16.Width = 130;
            // 
            // col_ValorNoCumple16
            // 
            col_ValorNoCumple16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            col_ValorNoCumple16.AppearanceHeader.Options.UseBackColor = true;
            col_ValorNoCumple16.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorNoCumple16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorNoCumple16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorNoCumple16.Caption = "Asociado a actividades que no cumple con requisitos / Actos o actividades totales pagados a la tasa del 16% de IVA";
            col_ValorNoCumple16.ColumnEdit = txtImportes;
            col_ValorNoCumple16.FieldName = "ValorNoCumple16";
            col_ValorNoCumple16.MinWidth = 120;
            col_ValorNoCumple16.Name = "col_ValorNoCumple16";
            col_ValorNoCumple16.Visible = true;
            col_ValorNoCumple16.Width = 130;
            // 
            // col_ValorExento16
            // 
            col_ValorExento16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            col_ValorExento16.AppearanceHeader.Options.UseBackColor = true;
            col_ValorExento16.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorExento16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorExento16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorExento16.Caption = "Asociado a actividades exentas / Actos o actividades totales pagados a la tasa del 16% de IVA";
            col_ValorExento16.ColumnEdit = txtImportes;
            col_ValorExento16.FieldName = "ValorExento16";
            col_ValorExento16.MinWidth = 120;
            col_ValorExento16.Name = "col_ValorExento16";
            col_ValorExento16.Visible = true;
            col_ValorExento16.Width = 130;
            // 
            // col_ValorNoObjeto16
            // 
            col_ValorNoObjeto16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            col_ValorNoObjeto16.AppearanceHeader.Options.UseBackColor = true;
            col_ValorNoObjeto16.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorNoObjeto16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorNoObjeto16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorNoObjeto16.Caption = "Asociado a actividades no objeto / Actos o actividades totales pagados a la tasa del 16% de IVA";
            col_ValorNoObjeto16.ColumnEdit = txtImportes;
            col_ValorNoObjeto16.FieldName = "ValorNoObjeto16";
            col_ValorNoObjeto16.MinWidth = 120;
            col_ValorNoObjeto16.Name = "col_ValorNoObjeto16";
            col_ValorNoObjeto16.Visible = true;
            col_ValorNoObjeto16.Width = 130;
            // 
            // col_ValorNoAcreditableImportacionTangibles16
            // 
            col_ValorNoAcreditableImportacionTangibles16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            col_ValorNoAcreditableImportacionTangibles16.AppearanceHeader.Options.UseBackColor = true;
            col_ValorNoAcreditableImportacionTangibles16.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorNoAcreditableImportacionTangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorNoAcreditableImportacionTangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorNoAcreditableImportacionTangibles16.Caption = "Asociado a actividades por las cuales se aplicó una proporción / Actos o actividades pagados en la importación por aduana de bienes tangibles a la tasa del 16% de IVA";
            col_ValorNoAcreditableImportacionTangibles16.ColumnEdit = txtImportes;
            col_ValorNoAcreditableImportacionTangibles16.FieldName = "ValorNoAcreditableImportacionTangibles16";
            col_ValorNoAcreditableImportacionTangibles16.MinWidth = 120;
            col_ValorNoAcreditableImportacionTangibles16.Name = "col_ValorNoAcreditableImportacionTangibles16";
            col_ValorNoAcreditableImportacionTangibles16.Visible = true;
            col_ValorNoAcreditableImportacionTangibles16.Width = 130;
            // 
            // col_ValorNoCumpleImportacionTangibles16
            // 
            col_ValorNoCumpleImportacionTangibles16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            col_ValorNoCumpleImportacionTangibles16.AppearanceHeader.Options.UseBackColor = true;
            col_ValorNoCumpleImportacionTangibles16.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorNoCumpleImportacionTangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorNoCumpleImportacionTangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorNoCumpleImportacionTangibles16.Caption = "Asociado a actividades que no cumple con requisitos / Actos o actividades pagados en la importación por aduana de bienes tangibles a la tasa del 16% de IVA";
            col_ValorNoCumpleImportacionTangibles16.ColumnEdit = txtImportes;
            col_ValorNoCumpleImportacionTangibles16.FieldName = "ValorNoCumpleImportacionTangibles16";
            col_ValorNoCumpleImportacionTangibles16.MinWidth = 120;
            col_ValorNoCumpleImportacionTangibles16.Name = "col_ValorNoCumpleImportacionTangibles16";
            col_ValorNoCumpleImportacionTangibles16.Visible = true;
            col_ValorNoCumpleImportacionTangibles16.Width = 130;
            // 
            // col_ValorExentoImportacionTangibles16
            // 
            col_ValorExentoImportacionTangibles16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            col_ValorExentoImportacionTangibles16.AppearanceHeader.Options.UseBackColor = true;
            col_ValorExentoImportacionTangibles16.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorExentoImportacionTangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorExentoImportacionTangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorExentoImportacionTangibles16.Caption = "Asociado a actividades exentas / Actos o actividades pagados en la importación por aduana de bienes tangibles a la tasa del 16% de IVA";
            col_ValorExentoImportacionTangibles16.ColumnEdit = txtImportes;
            col_ValorExentoImportacionTangibles16.FieldName = "ValorExentoImportacionTangibles16";
            col_ValorExentoImportacionTangibles16.MinWidth = 120;
            col_ValorExentoImportacionTangibles16.Name = "col_ValorExentoImportacionTangibles16";
            col_ValorExentoImportacionTangibles16.Visible = true;
            col_ValorExentoImportacionTangibles16.Width = 130;
            // 
            // col_ValorNoObjetoImportacionTangibles16
            // 
            col_ValorNoObjetoImportacionTangibles16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            col_ValorNoObjetoImportacionTangibles16.AppearanceHeader.Options.UseBackColor = true;
            col_ValorNoObjetoImportacionTangibles16.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorNoObjetoImportacionTangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorNoObjetoImportacionTangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorNoObjetoImportacionTangibles16.Caption = "Asociado a actividades no objeto / Actos o actividades pagados en la importación por aduana de bienes tangibles a la tasa del 16% de IVA";
            col_ValorNoObjetoImportacionTangibles16.ColumnEdit = txtImportes;
            col_ValorNoObjetoImportacionTangibles16.FieldName = "ValorNoObjetoImportacionTangibles16";
            col_ValorNoObjetoImportacionTangibles16.MinWidth = 120;
            col_ValorNoObjetoImportacionTangibles16.Name = "col_ValorNoObjetoImportacionTangibles16";
            col_ValorNoObjetoImportacionTangibles16.Visible = true;
            col_ValorNoObjetoImportacionTangibles16.Width = 130;
            // 
            // col_ValorNoAcreditableImportacionIntangibles16
            // 
            col_ValorNoAcreditableImportacionIntangibles16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            col_ValorNoAcreditableImportacionIntangibles16.AppearanceHeader.Options.UseBackColor = true;
            col_ValorNoAcreditableImportacionIntangibles16.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorNoAcreditableImportacionIntangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorNoAcreditableImportacionIntangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorNoAcreditableImportacionIntangibles16.Caption = "Asociado a actividades por las cuales se aplicó una proporción / Actos o actividades pagados en la importación de bienes intangibles y servicios a la tasa del 16% del IVA";
            col_ValorNoAcreditableImportacionIntangibles16.ColumnEdit = txtImportes;
            col_ValorNoAcreditableImportacionIntangibles16.FieldName = "ValorNoAcreditableImportacionIntangibles16";
            col_ValorNoAcreditableImportacionIntangibles16.MinWidth = 120;
            col_ValorNoAcreditableImportacionIntangibles16.Name = "col_ValorNoAcreditableImportacionIntangibles16";
            col_ValorNoAcreditableImportacionIntangibles16.Visible = true;
            col_ValorNoAcreditableImportacionIntangibles16.Width = 130;
            // 
            // col_ValorNoCumpleImportacionIntangibles16
            // 
            col_ValorNoCumpleImportacionIntangibles16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            col_ValorNoCumpleImportacionIntangibles16.AppearanceHeader.Options.UseBackColor = true;
            col_ValorNoCumpleImportacionIntangibles16.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorNoCumpleImportacionIntangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorNoCumpleImportacionIntangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorNoCumpleImportacionIntangibles16.Caption = "Asociado a actividades que no cumple con requisitos / Actos o actividades pagados en la importación de bienes intangibles y servicios a la tasa del 16% del IVA";
            col_ValorNoCumpleImportacionIntangibles16.ColumnEdit = txtImportes;
            col_ValorNoCumpleImportacionIntangibles16.FieldName = "ValorNoCumpleImportacionIntangibles16";
            col_ValorNoCumpleImportacionIntangibles16.MinWidth = 120;
            col_ValorNoCumpleImportacionIntangibles16.Name = "col_ValorNoCumpleImportacionIntangibles16";
            col_ValorNoCumpleImportacionIntangibles16.Visible = true;
            col_ValorNoCumpleImportacionIntangibles16.Width = 130;
            // 
            // col_ValorExentoImportacionIntangibles16
            // 
            col_ValorExentoImportacionIntangibles16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            col_ValorExentoImportacionIntangibles16.AppearanceHeader.Options.UseBackColor = true;
            col_ValorExentoImportacionIntangibles16.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorExentoImportacionIntangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorExentoImportacionIntangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorExentoImportacionIntangibles16.Caption = "Asociado a actividades exentas / Actos o actividades pagados en la importación de bienes intangibles y servicios a la tasa del 16% del IVA";
            col_ValorExentoImportacionIntangibles16.ColumnEdit = txtImportes;
            col_ValorExentoImportacionIntangibles16.FieldName = "ValorExentoImportacionIntangibles16";
            col_ValorExentoImportacionIntangibles16.MinWidth = 120;
            col_ValorExentoImportacionIntangibles16.Name = "col_ValorExentoImportacionIntangibles16";
            col_ValorExentoImportacionIntangibles16.Visible = true;
            col_ValorExentoImportacionIntangibles16.Width = 130;
            // 
            // col_ValorNoObjetoImportacionIntangibles16
            // 
            col_ValorNoObjetoImportacionIntangibles16.AppearanceHeader.BackColor = System.Drawing.Color.LightCyan;
            col_ValorNoObjetoImportacionIntangibles16.AppearanceHeader.Options.UseBackColor = true;
            col_ValorNoObjetoImportacionIntangibles16.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorNoObjetoImportacionIntangibles16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorNoObjetoImportacionIntangibles16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorNoObjetoImportacionIntangibles16.Caption = "Asociado a actividades no objeto / Actos o actividades pagados en la importación de bienes intangibles y servicios a la tasa del 16% del IVA";
            col_ValorNoObjetoImportacionIntangibles16.ColumnEdit = txtImportes;
            col_ValorNoObjetoImportacionIntangibles16.FieldName = "ValorNoObjetoImportacionIntangibles16";
            col_ValorNoObjetoImportacionIntangibles16.MinWidth = 120;
            col_ValorNoObjetoImportacionIntangibles16.Name = "col_ValorNoObjetoImportacionIntangibles16";
            col_ValorNoObjetoImportacionIntangibles16.Visible = true;
            col_ValorNoObjetoImportacionIntangibles16.Width = 130;
            // 
            // B_DatosAdicionales
            // 
            B_DatosAdicionales.AppearanceHeader.BackColor = System.Drawing.Color.LemonChiffon;
            B_DatosAdicionales.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            B_DatosAdicionales.AppearanceHeader.Options.UseBackColor = true;
            B_DatosAdicionales.AppearanceHeader.Options.UseFont = true;
            B_DatosAdicionales.AppearanceHeader.Options.UseTextOptions = true;
            B_DatosAdicionales.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            B_DatosAdicionales.Caption = "DATOS ADICIONALES";
            B_DatosAdicionales.Columns.Add(col_IVARetenido);
            B_DatosAdicionales.Columns.Add(col_IVAExentoImportacionTangibles);
            B_DatosAdicionales.Columns.Add(col_IVAExento);
            B_DatosAdicionales.Columns.Add(col_IVA0);
            B_DatosAdicionales.Columns.Add(col_ValorNoObjeto);
            B_DatosAdicionales.Columns.Add(col_ValorNoObjetoEstablecimiento);
            B_DatosAdicionales.Columns.Add(col_EfectosFiscales);
            B_DatosAdicionales.Name = "B_DatosAdicionales";
            B_DatosAdicionales.VisibleIndex = 5;
            B_DatosAdicionales.Width = 900;
            // 
            // col_IVARetenido
            // 
            col_IVARetenido.AppearanceHeader.BackColor = System.Drawing.Color.LemonChiffon;
            col_IVARetenido.AppearanceHeader.Options.UseBackColor = true;
            col_IVARetenido.AppearanceHeader.Options.UseTextOptions = true;
            col_IVARetenido.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_IVARetenido.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_IVARetenido.Caption = "IVA retenido por el contribuyente";
            col_IVARetenido.ColumnEdit = txtImportes;
            col_IVARetenido.FieldName = "IVARetenido";
            col_IVARetenido.MinWidth = 120;
            col_IVARetenido.Name = "col_IVARetenido";
            col_IVARetenido.Visible = true;
            col_IVARetenido.Width = 130;
            // 
            // col_IVAExentoImportacionTangibles
            // 
            col_IVAExentoImportacionTangibles.AppearanceHeader.BackColor = System.Drawing.Color.LemonChiffon;
            col_IVAExentoImportacionTangibles.AppearanceHeader.Options.UseBackColor = true;
            col_IVAExentoImportacionTangibles.AppearanceHeader.Options.UseTextOptions = true;
            col_IVAExentoImportacionTangibles.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_IVAExentoImportacionTangibles.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_IVAExentoImportacionTangibles.Caption = "Actos o actividades pagados en la importación de bienes y servicios por los que no se pagara el IVA (Exentos)";
            col_IVAExentoImportacionTangibles.ColumnEdit = txtImportes;
            col_IVAExentoImportacionTangibles.FieldName = "IVAExentoImportacionTangibles";
            col_IVAExentoImportacionTangibles.MinWidth = 120;
            col_IVAExentoImportacionTangibles.Name = "col_IVAExentoImportacionTangibles";
            col_IVAExentoImportacionTangibles.Visible = true;
            col_IVAExentoImportacionTangibles.Width = 130;
            // 
            // col_IVAExento
            // 
            col_IVAExento.AppearanceHeader.BackColor = System.Drawing.Color.LemonChiffon;
            col_IVAExento.AppearanceHeader.Options.UseBackColor = true;
            col_IVAExento.AppearanceHeader.Options.UseTextOptions = true;
            col_IVAExento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_IVAExento.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_IVAExento.Caption = "Actos o actividades pagados por los que no se pagará el IVA (Exentos)";
            col_IVAExento.ColumnEdit = txtImportes;
            col_IVAExento.FieldName = "IVAExento";
            col_IVAExento.MinWidth = 120;
            col_IVAExento.Name = "col_IVAExento";
            col_IVAExento.Visible = true;
            col_IVAExento.Width = 130;
            // 
            // col_IVA0
            // 
            col_IVA0.AppearanceHeader.BackColor = System.Drawing.Color.LemonChiffon;
            col_IVA0.AppearanceHeader.Options.UseBackColor = true;
            col_IVA0.AppearanceHeader.Options.UseTextOptions = true;
            col_IVA0.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_IVA0.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_IVA0.Caption = "Demás actos o actividades pagados a la tasa del 0% de IVA";
            col_IVA0.ColumnEdit = txtImportes;
            col_IVA0.FieldName = "IVA0";
            col_IVA0.MinWidth = 120;
            col_IVA0.Name = "col_IVA0";
            col_IVA0.Visible = true;
            col_IVA0.Width = 130;
            // 
            // col_ValorNoObjeto
            // 
            col_ValorNoObjeto.AppearanceHeader.BackColor = System.Drawing.Color.LemonChiffon;
            col_ValorNoObjeto.AppearanceHeader.Options.UseBackColor = true;
            col_ValorNoObjeto.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorNoObjeto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorNoObjeto.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorNoObjeto.Caption = "Actos o actividades no objeto del IVA realizados en territorio nacional";
            col_ValorNoObjeto.ColumnEdit = txtImportes;
            col_ValorNoObjeto.FieldName = "ValorNoObjeto";
            col_ValorNoObjeto.MinWidth = 120;
            col_ValorNoObjeto.Name = "col_ValorNoObjeto";
            col_ValorNoObjeto.Visible = true;
            col_ValorNoObjeto.Width = 130;
            // 
            // col_ValorNoObjetoEstablecimiento
            // 
            col_ValorNoObjetoEstablecimiento.AppearanceHeader.BackColor = System.Drawing.Color.LemonChiffon;
            col_ValorNoObjetoEstablecimiento.AppearanceHeader.Options.UseBackColor = true;
            col_ValorNoObjetoEstablecimiento.AppearanceHeader.Options.UseTextOptions = true;
            col_ValorNoObjetoEstablecimiento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_ValorNoObjetoEstablecimiento.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_ValorNoObjetoEstablecimiento.Caption = "Actos o actividades no objeto del IVA por no contar con establecimiento en territorio nacional";
            col_ValorNoObjetoEstablecimiento.ColumnEdit = txtImportes;
            col_ValorNoObjetoEstablecimiento.FieldName = "ValorNoObjetoEstablecimiento";
            col_ValorNoObjetoEstablecimiento.MinWidth = 120;
            col_ValorNoObjetoEstablecimiento.Name = "col_ValorNoObjetoEstablecimiento";
            col_ValorNoObjetoEstablecimiento.Visible = true;
            col_ValorNoObjetoEstablecimiento.Width = 130;
            // 
            // col_EfectosFiscales
            // 
            col_EfectosFiscales.AppearanceHeader.BackColor = System.Drawing.Color.LemonChiffon;
            col_EfectosFiscales.AppearanceHeader.Options.UseBackColor = true;
            col_EfectosFiscales.AppearanceHeader.Options.UseTextOptions = true;
            col_EfectosFiscales.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_EfectosFiscales.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_EfectosFiscales.Caption = "Manifiesto que se dio efectos fiscales a los comprobantes que amparan las operaciones realizadas con el proveedor";
            col_EfectosFiscales.ColumnEdit = cmbEfectosFiscales;
            col_EfectosFiscales.FieldName = "EfectosFiscales";
            col_EfectosFiscales.MinWidth = 120;
            col_EfectosFiscales.Name = "col_EfectosFiscales";
            col_EfectosFiscales.Visible = true;
            col_EfectosFiscales.Width = 120;
            // 
            // cmbEfectosFiscales
            // 
            cmbEfectosFiscales.AutoHeight = false;
            cmbEfectosFiscales.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbEfectosFiscales.Items.AddRange(new object[] { "01 - SI", "02 - NO" });
            cmbEfectosFiscales.Name = "cmbEfectosFiscales";
            // 
            // dtPeriodo
            // 
            dtPeriodo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            dtPeriodo.EditValue = null;
            dtPeriodo.Location = new System.Drawing.Point(105, 10);
            dtPeriodo.Name = "dtPeriodo";
            dtPeriodo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPeriodo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtPeriodo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            dtPeriodo.Properties.Mask.UseMaskAsDisplayFormat = true;
            dtPeriodo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            dtPeriodo.Properties.MaskSettings.Set("useAdvancingCaret", true);
            dtPeriodo.Properties.MaskSettings.Set("mask", "y");
            dtPeriodo.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            dtPeriodo.Properties.MinValue = new System.DateTime(2025, 1, 1, 0, 0, 0, 0);
            dtPeriodo.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            dtPeriodo.Size = new System.Drawing.Size(147, 20);
            dtPeriodo.TabIndex = 0;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 13);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(87, 13);
            label1.TabIndex = 0;
            label1.Text = "Periodo contable";
            // 
            // cnRegistros
            // 
            cnRegistros.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cnRegistros.Buttons.Append.Visible = false;
            cnRegistros.Buttons.CancelEdit.Visible = false;
            cnRegistros.Buttons.Edit.Visible = false;
            cnRegistros.Buttons.EndEdit.Visible = false;
            cnRegistros.Buttons.ImageList = imgList;
            cnRegistros.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            tableLayoutPanel1.SetColumnSpan(cnRegistros, 7);
            cnRegistros.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] { new DevExpress.XtraEditors.NavigatorCustomButton(-1, 0, true, true, "Exportar", "Exportar") });
            cnRegistros.Location = new System.Drawing.Point(3, 43);
            cnRegistros.Name = "cnRegistros";
            cnRegistros.NavigatableControl = gDIOT;
            cnRegistros.ShowToolTips = true;
            cnRegistros.Size = new System.Drawing.Size(782, 24);
            cnRegistros.TabIndex = 8;
            cnRegistros.Text = "controlNavigator1";
            cnRegistros.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            cnRegistros.ButtonClick += cnRegistros_ButtonClick;
            // 
            // labelControl1
            // 
            labelControl1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            labelControl1.Location = new System.Drawing.Point(450, 13);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(17, 13);
            labelControl1.TabIndex = 14;
            labelControl1.Text = "Ir a";
            // 
            // cmbIrA
            // 
            cmbIrA.Anchor = System.Windows.Forms.AnchorStyles.Right;
            cmbIrA.Location = new System.Drawing.Point(473, 10);
            cmbIrA.Name = "cmbIrA";
            cmbIrA.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbIrA.Properties.Items.AddRange(new object[] { "PROVEEDOR EXTRANJERO", "VALOR DE LOS ACTOS", "IVA ACREDITABLE", "IVA NO ACREDITABLE", "DATOS ADICIONALES" });
            cmbIrA.Size = new System.Drawing.Size(219, 20);
            cmbIrA.TabIndex = 15;
            cmbIrA.SelectedIndexChanged += cmbIrA_SelectedIndexChanged;
            // 
            // chkPrecarga
            // 
            chkPrecarga.Anchor = System.Windows.Forms.AnchorStyles.Left;
            chkPrecarga.AutoSize = true;
            chkPrecarga.Location = new System.Drawing.Point(258, 11);
            chkPrecarga.Name = "chkPrecarga";
            chkPrecarga.Size = new System.Drawing.Size(106, 17);
            chkPrecarga.TabIndex = 1;
            chkPrecarga.Text = "Incluir precargas";
            chkPrecarga.UseVisualStyleBackColor = true;
            // 
            // btnActualizar
            // 
            btnActualizar.Anchor = System.Windows.Forms.AnchorStyles.Left;
            btnActualizar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnActualizar.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnActualizar.ImageOptions.SvgImage");
            btnActualizar.ImageOptions.SvgImageSize = new System.Drawing.Size(14, 14);
            btnActualizar.Location = new System.Drawing.Point(378, 8);
            btnActualizar.Name = "btnActualizar";
            btnActualizar.Size = new System.Drawing.Size(34, 23);
            toolTipTitleItem3.Text = "Actualizar registros";
            superToolTip3.Items.Add(toolTipTitleItem3);
            btnActualizar.SuperTip = superToolTip3;
            btnActualizar.TabIndex = 2;
            btnActualizar.Click += btnActualizar_Click;
            // 
            // VisorDIOT2025
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(898, 599);
            Controls.Add(splitContainerControl1);
            Controls.Add(ribbonStatusBar1);
            Controls.Add(RibbonCtrl);
            Name = "VisorDIOT2025";
            Ribbon = RibbonCtrl;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            StatusBar = ribbonStatusBar1;
            Text = "Visor DIOT 2024";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Load += VisorDIOT_Load;
            ((System.ComponentModel.ISupportInitialize)RibbonCtrl).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProv).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gbCFDI).EndInit();
            gbCFDI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gCFDI).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCFDIImporte).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gDIOT).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvDIOT).EndInit();
            ((System.ComponentModel.ISupportInitialize)luRFC).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)luTipoTercero).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemSearchLookUpEdit1View).EndInit();
            ((System.ComponentModel.ISupportInitialize)luTipoOperacion).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtJurisdiccion).EndInit();
            ((System.ComponentModel.ISupportInitialize)luPaises).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtImportes).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbEfectosFiscales).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtPeriodo.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtPeriodo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbIrA.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
