/*
 * Builds the pipe-delimited DIOT text layout from the form's rows, checks those rows beforehand,
 * exports the grid to Excel and handles the grid and ribbon events of VisorDIOT2025. The generate
 * button runs Revalida over lstDIOT, asks for a folder, calls ActualizaDiots and then
 * GenerarArchivo. GenerarArchivo merges lstDIOT by supplier, writes one line per supplier into the
 * shared sb builder and saves the result under the company RFC from csGlobal. Cell edits to RFC or
 * TipoTercero fill the row's dependent fields, and moving the focused row reloads its taxes
 * through CargaImpuestos.
 */
namespace TorvaDor.Capturas
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars;
    using System.IO;
    using MySql.Data.MySqlClient;
    using System.Diagnostics;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraPrintingLinks;

    public partial class VisorDIOT2025 : RibbonForm
    {
        #region Metodos Private

        /// <summary>
        /// Works in two passes. It first folds lstDIOT into one csDIOT2025 per RFC and IdFiscal
        /// pair, then writes each group as a line into sb and saves the text. It relies on Revalida
        /// having passed, since the type fields are cut with Substring without further checks. Any
        /// exception, including a failed write, reaches the generate button handler as a plain
        /// Exception carrying only the message text.
        /// </summary>
        private void GenerarArchivo()
        {
            try
            {
                // sb is a form field reused across runs, so clearing it keeps a second generation
                // from carrying over the previous file's text.
                this.sb.Clear();
                // i counts written lines for the newline test at the end of each line.
                var i = 0;

                // Holds one accumulator per supplier, in the order each supplier first appears in
                // lstDIOT, and that order becomes the line order of the file.
                var _lstGpr = new List<csDIOT2025>();
                foreach (var _diot in this.lstDIOT)
                {
                    // Rows are merged by exact RFC and IdFiscal match, which is case-sensitive, so
                    // foreign suppliers that share the generic RFC keep a line each. The first row
                    // seen for a supplier supplies every text field of the output line, such as
                    // TipoTercero, TipoOperacion, IdFiscal and EfectosFiscales. Later rows for
                    // the same supplier add only their amounts.
                    var _gpr = _lstGpr.FirstOrDefault(x => x.RFC == _diot.RFC && x.IdFiscal == _diot.IdFiscal);
                    
                    // A miss starts a new group from the object Clone returns, and the amounts of
                    // later rows for the same supplier are added onto that object.
                    if (_gpr == null)
                    {
                        _gpr = _diot.Clone() as csDIOT2025;
                        _lstGpr.Add(_gpr);
                    }
                    else
                    {
                        // Every amount column is summed here, so the merged line carries unrounded
                        // totals, and rounding happens only when the line is written. Example:
                        // 1000.40 and 500.30 in ValorActosPagados16 sum to 1500.70 and are written
                        // as 1501. An amount column added to the layout needs a matching line
                        // here, or only the first row's value for it reaches the file.
                        _gpr.ValorActosPagadosNorte += _diot.ValorActosPagadosNorte;
                        _gpr.DevolucionesNorte += _diot.DevolucionesNorte;
                        _gpr.ValorActosPagadosSur += _diot.ValorActosPagadosSur;
                        _gpr.DevolucionesSur += _diot.DevolucionesSur;
                        _gpr.ValorActosPagados16 += _diot.ValorActosPagados16;
                        _gpr.Devoluciones16 += _diot.Devoluciones16;
                        _gpr.ValorActosPagadosImportacionTangibles16 += _diot.ValorActosPagadosImportacionTangibles16;
                        _gpr.DevolucionesImportacionTangibles16 += _diot.DevolucionesImportacionTangibles16;
                        _gpr.ValorActosPagadosImportacionIntangibles16 += _diot.ValorActosPagadosImportacionIntangibles16;
                        _gpr.DevolucionesImportacionIntangibles16 += _diot.DevolucionesImportacionIntangibles16;
                        _gpr.ValorActosGravadosNorte += _diot.ValorActosGravadosNorte;
                        _gpr.ProprocionPagadosNorte += _diot.ProprocionPagadosNorte;
                        _gpr.ValorActosGravadosSur += _diot.ValorActosGravadosSur;
                        _gpr.ProprocionPagadosSur += _diot.ProprocionPagadosSur;
                        _gpr.ValorActosGravados16 += _diot.ValorActosGravados16;
                        _gpr.ProprocionPagados16 += _diot.ProprocionPagados16;
                        _gpr.ValorActosGravadosImportacionTangibles16 += _diot.ValorActosGravadosImportacionTangibles16;
                        _gpr.ProprocionPagadosImportacionTangibles16 += _diot.ProprocionPagadosImportacionTangibles16;
                        _gpr.ValorActosGravadosImportacionIntangibles16 += _diot.ValorActosGravadosImportacionIntangibles16;
                        _gpr.ProprocionPagadosImportacionIntangibles16 += _diot.ProprocionPagadosImportacionIntangibles16;
                        _gpr.ValorNoAcreditableNorte += _diot.ValorNoAcreditableNorte;
                        _gpr.ValorNoCumpleNorte += _diot.ValorNoCumpleNorte;
                        _gpr.ValorExentoNorte += _diot.ValorExentoNorte;
                        _gpr.ValorNoObjetoNorte += _diot.ValorNoObjetoNorte;
                        _gpr.ValorNoAcreditableSur += _diot.ValorNoAcreditableSur;
                        _gpr.ValorNoCumpleSur += _diot.ValorNoCumpleSur;
                        _gpr.ValorExentoSur += _diot.ValorExentoSur;
                        _gpr.ValorNoObjetoSur += _diot.ValorNoObjetoSur;
                        _gpr.ValorNoAcreditable16 += _diot.ValorNoAcreditable16;
                        _gpr.ValorNoCumple16 += _diot.ValorNoCumple16;
                        _gpr.ValorExento16 += _diot.ValorExento16;
                        _gpr.ValorNoObjeto16 += _diot.ValorNoObjeto16;
                        _gpr.ValorNoAcreditableImportacionTangibles16 += _diot.ValorNoAcreditableImportacionTangibles16;
                        _gpr.ValorNoCumpleImportacionTangibles16 += _diot.ValorNoCumpleImportacionTangibles16;
                        _gpr.ValorExentoImportacionTangibles16 += _diot.ValorExentoImportacionTangibles16;
                        _gpr.ValorNoObjetoImportacionTangibles16 += _diot.ValorNoObjetoImportacionTangibles16;
                        _gpr.ValorNoAcreditableImportacionIntangibles16 += _diot.ValorNoAcreditableImportacionIntangibles16;
                        _gpr.ValorNoCumpleImportacionIntangibles16 += _diot.ValorNoCumpleImportacionIntangibles16;
                        _gpr.ValorExentoImportacionIntangibles16 += _diot.ValorExentoImportacionIntangibles16;
                        _gpr.ValorNoObjetoImportacionIntangibles16 += _diot.ValorNoObjetoImportacionIntangibles16;
                        _gpr.IVARetenido += _diot.IVARetenido;
                        _gpr.IVAExentoImportacionTangibles += _diot.IVAExentoImportacionTangibles;
                        _gpr.IVAExento += _diot.IVAExento;
                        _gpr.IVA0 += _diot.IVA0;
                        _gpr.ValorNoObjeto += _diot.ValorNoObjeto;
                        _gpr.ValorNoObjetoEstablecimiento += _diot.ValorNoObjetoEstablecimiento;
                    }
                }

                
                // Each group becomes one line of 54 pipe-separated fields: 7 text fields, 46
                // amounts and EfectosFiscales last with no trailing pipe. The Append order is the
                // layout's column order, so inserting or moving one shifts every later column.
                foreach (var _diot in _lstGpr)
                {
                    // Only the first two characters of TipoTercero and TipoOperacion are written.
                    // A null or shorter value makes Substring throw, the catch below passes the
                    // message up, and no file is written.
                    this.sb.Append(_diot.TipoTercero.Substring(0, 2) + "|");
                    this.sb.Append(_diot.TipoOperacion.Substring(0, 2) + "|");
                    // Text fields are written as stored. A null or empty value yields an empty
                    // field between pipes, since concatenating null with "|" gives just "|".
                    this.sb.Append(_diot.RFC + "|");
                    this.sb.Append(_diot.IdFiscal + "|");
                    this.sb.Append(_diot.NombreExtranjero + "|");
                    this.sb.Append(_diot.PaisExtranjero + "|");
                    this.sb.Append(_diot.JurisdiccionExtranjero + "|");
                    // Each amount is written only when it is above zero, rounded to whole units
                    // with Math.Round's default round-half-to-even. Zero and negative totals leave
                    // the field empty. Example: 1500.5 becomes 1500, 1501.5 becomes 1502, and -20
                    // becomes an empty field.
                    if (_diot.ValorActosPagadosNorte > 0) this.sb.Append(Math.Round(_diot.ValorActosPagadosNorte, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.DevolucionesNorte > 0) this.sb.Append(Math.Round(_diot.DevolucionesNorte, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorActosPagadosSur > 0) this.sb.Append(Math.Round(_diot.ValorActosPagadosSur, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.DevolucionesSur > 0) this.sb.Append(Math.Round(_diot.DevolucionesSur, 0).ToString() + "|"); else this.sb.Append("|");                    
                    if (_diot.ValorActosPagados16 > 0) this.sb.Append(Math.Round(_diot.ValorActosPagados16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.Devoluciones16 > 0) this.sb.Append(Math.Round(_diot.Devoluciones16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorActosPagadosImportacionTangibles16 > 0) this.sb.Append(Math.Round(_diot.ValorActosPagadosImportacionTangibles16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.DevolucionesImportacionTangibles16 > 0) this.sb.Append(Math.Round(_diot.DevolucionesImportacionTangibles16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorActosPagadosImportacionIntangibles16 > 0) this.sb.Append(Math.Round(_diot.ValorActosPagadosImportacionIntangibles16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.DevolucionesImportacionIntangibles16 > 0) this.sb.Append(Math.Round(_diot.DevolucionesImportacionIntangibles16, 0).ToString() + "|"); else this.sb.Append("|");
                    // Ten fields in pairs, the gravado value and then the proportion, for Norte,
                    // Sur, 16%, imported tangibles and imported intangibles. The proportions are
                    // summed across merged rows like every other amount.
                    if (_diot.ValorActosGravadosNorte > 0) this.sb.Append(Math.Round(_diot.ValorActosGravadosNorte, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ProprocionPagadosNorte > 0) this.sb.Append(Math.Round(_diot.ProprocionPagadosNorte, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorActosGravadosSur > 0) this.sb.Append(Math.Round(_diot.ValorActosGravadosSur, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ProprocionPagadosSur > 0) this.sb.Append(Math.Round(_diot.ProprocionPagadosSur, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorActosGravados16 > 0) this.sb.Append(Math.Round(_diot.ValorActosGravados16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ProprocionPagados16 > 0) this.sb.Append(Math.Round(_diot.ProprocionPagados16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorActosGravadosImportacionTangibles16 > 0) this.sb.Append(Math.Round(_diot.ValorActosGravadosImportacionTangibles16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ProprocionPagadosImportacionTangibles16 > 0) this.sb.Append(Math.Round(_diot.ProprocionPagadosImportacionTangibles16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorActosGravadosImportacionIntangibles16 > 0) this.sb.Append(Math.Round(_diot.ValorActosGravadosImportacionIntangibles16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ProprocionPagadosImportacionIntangibles16 > 0) this.sb.Append(Math.Round(_diot.ProprocionPagadosImportacionIntangibles16, 0).ToString() + "|"); else this.sb.Append("|");
                    // Twenty fields, four per region or import kind: non-creditable,
                    // non-compliant, exempt and not-object. They follow the same Norte, Sur, 16%,
                    // tangibles, intangibles order as the blocks above.
                    if (_diot.ValorNoAcreditableNorte > 0) this.sb.Append(Math.Round(_diot.ValorNoAcreditableNorte, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorNoCumpleNorte > 0) this.sb.Append(Math.Round(_diot.ValorNoCumpleNorte, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorExentoNorte > 0) this.sb.Append(Math.Round(_diot.ValorExentoNorte, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorNoObjetoNorte > 0) this.sb.Append(Math.Round(_diot.ValorNoObjetoNorte, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorNoAcreditableSur > 0) this.sb.Append(Math.Round(_diot.ValorNoAcreditableSur, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorNoCumpleSur > 0) this.sb.Append(Math.Round(_diot.ValorNoCumpleSur, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorExentoSur > 0) this.sb.Append(Math.Round(_diot.ValorExentoSur, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorNoObjetoSur > 0) this.sb.Append(Math.Round(_diot.ValorNoObjetoSur, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorNoAcreditable16 > 0) this.sb.Append(Math.Round(_diot.ValorNoAcreditable16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorNoCumple16 > 0) this.sb.Append(Math.Round(_diot.ValorNoCumple16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorExento16 > 0) this.sb.Append(Math.Round(_diot.ValorExento16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorNoObjeto16 > 0) this.sb.Append(Math.Round(_diot.ValorNoObjeto16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorNoAcreditableImportacionTangibles16 > 0) this.sb.Append(Math.Round(_diot.ValorNoAcreditableImportacionTangibles16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorNoCumpleImportacionTangibles16 > 0) this.sb.Append(Math.Round(_diot.ValorNoCumpleImportacionTangibles16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorExentoImportacionTangibles16 > 0) this.sb.Append(Math.Round(_diot.ValorExentoImportacionTangibles16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorNoObjetoImportacionTangibles16 > 0) this.sb.Append(Math.Round(_diot.ValorNoObjetoImportacionTangibles16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorNoAcreditableImportacionIntangibles16 > 0) this.sb.Append(Math.Round(_diot.ValorNoAcreditableImportacionIntangibles16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorNoCumpleImportacionIntangibles16 > 0) this.sb.Append(Math.Round(_diot.ValorNoCumpleImportacionIntangibles16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorExentoImportacionIntangibles16 > 0) this.sb.Append(Math.Round(_diot.ValorExentoImportacionIntangibles16, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorNoObjetoImportacionIntangibles16 > 0) this.sb.Append(Math.Round(_diot.ValorNoObjetoImportacionIntangibles16, 0).ToString() + "|"); else this.sb.Append("|");
                    // The last six amounts follow the four blocks and keep the same rule: written
                    // only when positive.
                    if (_diot.IVARetenido > 0) this.sb.Append(Math.Round(_diot.IVARetenido, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.IVAExentoImportacionTangibles > 0) this.sb.Append(Math.Round(_diot.IVAExentoImportacionTangibles, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.IVAExento > 0) this.sb.Append(Math.Round(_diot.IVAExento, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.IVA0 > 0) this.sb.Append(Math.Round(_diot.IVA0, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorNoObjeto > 0) this.sb.Append(Math.Round(_diot.ValorNoObjeto, 0).ToString() + "|"); else this.sb.Append("|");
                    if (_diot.ValorNoObjetoEstablecimiento > 0) this.sb.Append(Math.Round(_diot.ValorNoObjetoEstablecimiento, 0).ToString() + "|"); else this.sb.Append("|");
                    // EfectosFiscales closes the line with its first two characters and no pipe.
                    // It falls under the same Substring rule as the type fields.
                    this.sb.Append(_diot.EfectosFiscales.Substring(0, 2));
                    // The grouped list never holds more entries than lstDIOT, and i grows by one
                    // per line, so this test holds on every pass. Every line, the last one
                    // included, ends with Environment.NewLine, which is "\r\n" on Windows.
                    if (i < this.lstDIOT.Count)
                    {
                        this.sb.Append(Environment.NewLine);
                        i++;
                    }                    
                }

                // The name joins "DIOT_", the company RFC from csGlobal, an underscore and the
                // period as a four-digit year followed by a two-digit month. The file goes into
                // the folder picked in fbdDirectorio by the caller.
                var _PathFinal = Path.Combine(this.fbdDirectorio.SelectedPath, "DIOT_" + csGlobal.rfcEmpresa + "_" + this.dtPeriodo.DateTime.ToString("yyyyMM") + ".txt");
                // WriteAllText replaces any existing file of that name and writes UTF-8 without a
                // byte-order mark.
                File.WriteAllText(_PathFinal, this.sb.ToString());

                // Reached only after the write succeeded. Answering Yes hands the saved path to
                // Process.Start.
                if (MessageBox.Show("Proceso terminado correctamente, desea ver el archivo?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Process.Start(_PathFinal);
                }
            }
            catch (Exception er)
            {
                // The caller receives only the message text, wrapped in a new plain Exception.
                throw new Exception(er.Message);
            }
        }

        /// <summary>
        /// Saves the grid control's contents as an .xlsx file at a user-chosen path and then opens
        /// it. The suggested name holds only the period, not the company RFC used for the text
        /// file. Errors are shown here in a message box rather than passed up, so a caller gets no
        /// signal that the export failed.
        /// </summary>
        private void ExportaConsulta()
        {
            try
            {
                SaveFileDialog _sfd = new SaveFileDialog();
                _sfd.FileName = "DIOT_" + this.dtPeriodo.DateTime.ToString("yyyyMM") + ".xlsx";
                _sfd.DefaultExt = "xlsx";
                if (_sfd.ShowDialog() == DialogResult.OK)
                {
                    // The sheet comes from the gDIOT grid, not from the merged per-supplier lines
                    // that GenerarArchivo builds.
                    this.gDIOT.ExportToXlsx(_sfd.FileName);
                    Process.Start(_sfd.FileName);
                }
            }
            catch (Exception er)
            {
                MessageBox.Show("Se presentó el siguiente problema al intentar exportar los datos: " + er.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks every row of lstDIOT in order and stops at the first problem. On failure it
        /// returns false with a Spanish message in _error and moves grid focus to the offending
        /// column, using the row's Indice as the row handle. It returns true with _error empty only
        /// when every row passes. The checks run on the rows before GenerarArchivo merges them, so
        /// each row must pass on its own.
        /// </summary>
        private bool Revalida(out string _error)
        {
            _error = string.Empty;
            // CloseEditor commits a value still being typed in the active cell, and RefreshData
            // re-reads the rows, so the checks see the user's last edit.
            this.gvDIOT.CloseEditor();
            this.gvDIOT.RefreshData();
            // Focus is set on the currently focused view. When the named column is missing from
            // that view, focus is left alone, but false is still returned.
            var _view = (ColumnView)this.gDIOT.FocusedView;
            GridColumn _focusedColumn = null;

            foreach (var _diot in this.lstDIOT)
            {
                // Checks run in this order: RFC, TipoTercero, TipoOperacion, the foreign fields,
                // amounts, then EfectosFiscales. The message shown is for the first check that
                // fails.
                if (_diot.RFC == string.Empty)
                {
                    _error = "Se ha detectado un registro sin RFC, favor de verificar";
                    _focusedColumn = _view.Columns["RFC"];
                    if (_focusedColumn != null)
                    {
                        _view.FocusedColumn = _focusedColumn;
                        _view.FocusedRowHandle = _diot.Indice;
                    }
                    return false;
                }
                if (_diot.TipoTercero == string.Empty)
                {
                    _error = "Se ha detectado un registro sin el tipo de tercero correspondiente, favor de verificar";
                    _focusedColumn = _view.Columns["TipoTercero"];
                    if (_focusedColumn != null)
                    {
                        _view.FocusedColumn = _focusedColumn;
                        _view.FocusedRowHandle = _diot.Indice;
                    }
                    return false;
                }
                if (_diot.TipoOperacion == string.Empty)
                {
                    _error = "Se ha detectado un registro sin el tipo de operación correspondiente, favor de verificar";
                    _focusedColumn = _view.Columns["TipoOperacion"];
                    if (_focusedColumn != null)
                    {
                        _view.FocusedColumn = _focusedColumn;
                        _view.FocusedRowHandle = _diot.Indice;
                    }
                    return false;
                }
                // Foreign suppliers also need IdFiscal, name and country. Jurisdiction is required
                // only when the country is "ZZZ".
                if (_diot.TipoTercero == "05") //extranjero
                {
                    if (_diot.IdFiscal == string.Empty)
                    {
                        _error = "Favor de indicar el Id Fiscal del proveedor extranjero a declarar en la DIOT";
                        _focusedColumn = _view.Columns["IdFiscal"];
                        if (_focusedColumn != null)
                        {
                            _view.FocusedColumn = _focusedColumn;
                            _view.FocusedRowHandle = _diot.Indice;
                        }
                        return false;
                    }
                    if (_diot.NombreExtranjero == string.Empty)
                    {
                        _error = "Favor de indicar el nombre del proveedor extranjero a declarar en la DIOT";
                        _focusedColumn = _view.Columns["NombreExtranjero"];
                        if (_focusedColumn != null)
                        {
                            _view.FocusedColumn = _focusedColumn;
                            _view.FocusedRowHandle = _diot.Indice;
                        }
                        return false;
                    }
                    if (_diot.PaisExtranjero == string.Empty)
                    {
                        _error = "Favor de indicar el país del proveedor extranjero a declarar en la DIOT";
                        _focusedColumn = _view.Columns["PaisExtranjero"];
                        if (_focusedColumn != null)
                        {
                            _view.FocusedColumn = _focusedColumn;
                            _view.FocusedRowHandle = _diot.Indice;
                        }
                        return false;
                    }
                    if (_diot.PaisExtranjero == "ZZZ" && _diot.JurisdiccionExtranjero == string.Empty)
                    {
                        _error = "Favor de indicar la jurisdicción del proveedor extranjero a declarar en la DIOT";
                        _focusedColumn = _view.Columns["JurisdiccionExtranjero"];
                        if (_focusedColumn != null)
                        {
                            _view.FocusedColumn = _focusedColumn;
                            _view.FocusedRowHandle = _diot.Indice;
                        }
                        return false;
                    }
                }
                // A row needs a positive value in at least one of nine fields: the five
                // paid-amount columns or four of the additional-data columns. Devoluciones,
                // IVARetenido and ValorNoObjetoEstablecimiento do not count. Example: a row whose
                // only amount is an IVARetenido of 300 fails here.
                if (_diot.ValorActosPagadosNorte <= 0 &&
                    _diot.ValorActosPagadosSur <= 0 &&
                    _diot.ValorActosPagados16 <= 0 &&
                    _diot.ValorActosPagadosImportacionTangibles16 <= 0 &&
                    _diot.ValorActosPagadosImportacionIntangibles16 <= 0 &&

                    _diot.ValorNoObjeto <= 0 &&
                    _diot.IVA0 <= 0 &&
                    _diot.IVAExento <= 0 &&
                    _diot.IVAExentoImportacionTangibles <= 0
                  )
                {
                    _error = "Favor de indicar al menos un valor en la sección VALOR DE LOS ACTOS O ACTIVIDADES o en la sección DATOS ADICIONALES para el RFC " + _diot.RFC;
                    _focusedColumn = _view.Columns["ValorActosPagadosNorte"];
                    if (_focusedColumn != null)
                    {
                        _view.FocusedColumn = _focusedColumn;
                        _view.FocusedRowHandle = _diot.Indice;
                    }
                    return false;
                }

                // When the company RFC in csGlobal has exactly 12 characters, each positive paid
                // amount must be matched by a nonzero gravado amount in the same region or import
                // kind. For any other length these pairings are not checked. Example:
                // ValorActosPagadosNorte 1000 with ValorActosGravadosNorte 0 fails on the Norte
                // check.
                if (csGlobal.rfcEmpresa.Length == 12)
                {
                    if (_diot.ValorActosPagadosNorte > 0 && _diot.ValorActosGravadosNorte == 0)
                    {
                        _error = "Favor de indicar el importe de IVA en el rubro Exclusivamente de actividades gravadas / Actos o actividades pagados en la región fronteriza norte en la sección IVA ACREDITABLE para el RFC " + _diot.RFC;
                        _focusedColumn = _view.Columns["ValorActosGravadosNorte"];
                        if (_focusedColumn != null)
                        {
                            _view.FocusedColumn = _focusedColumn;
                            _view.FocusedRowHandle = _diot.Indice;
                        }
                        return false;
                    }
                    if (_diot.ValorActosPagadosSur > 0 && _diot.ValorActosGravadosSur == 0)
                    {
                        _error = "Favor de indicar el importe de IVA en el rubro Exclusivamente de actividades gravadas / Actos o actividades pagados en la región fronteriza sur en la sección IVA ACREDITABLE para el RFC " + _diot.RFC;
                        _focusedColumn = _view.Columns["ValorActosGravadosSur"];
                        if (_focusedColumn != null)
                        {
                            _view.FocusedColumn = _focusedColumn;
                            _view.FocusedRowHandle = _diot.Indice;
                        }
                        return false;
                    }
                    if (_diot.ValorActosPagados16 > 0 && _diot.ValorActosGravados16 == 0)
                    {
                        _error = "Favor de indicar el importe de IVA en el rubro Exclusivamente de actividades gravadas / Actos o actividades totales pagados a la tasa del 16% de IVA en la sección IVA ACREDITABLE para el RFC " + _diot.RFC;
                        _focusedColumn = _view.Columns["ValorActosGravados16"];
                        if (_focusedColumn != null)
                        {
                            _view.FocusedColumn = _focusedColumn;
                            _view.FocusedRowHandle = _diot.Indice;
                        }
                        return false;
                    }
                    if (_diot.ValorActosPagados16 > 0 && _diot.ValorActosGravados16 == 0)
                    {
                        _error = "Favor de indicar el importe de IVA en el rubro Exclusivamente de actividades gravadas / Actos o actividades totales pagados a la tasa del 16% de IVA en la sección IVA ACREDITABLE para el RFC " + _diot.RFC;
                        _focusedColumn = _view.Columns["ValorActosGravados16"];
                        if (_focusedColumn != null)
                        {
                            _view.FocusedColumn = _focusedColumn;
                            _view.FocusedRowHandle = _diot.Indice;
                        }
                        return false;
                    }
                    if (_diot.ValorActosPagadosImportacionTangibles16 > 0 && _diot.ValorActosGravadosImportacionTangibles16 == 0)
                    {
                        _error = "Favor de indicar el importe de IVA en el rubro Exclusivamente de actividades gravadas / Actos o actividades pagados en la importación por aduana de bienes tangibles a la tasa del 16% de IVA en la sección IVA ACREDITABLE para el RFC " + _diot.RFC;
                        _focusedColumn = _view.Columns["ValorActosGravadosImportacionTangibles16"];
                        if (_focusedColumn != null)
                        {
                            _view.FocusedColumn = _focusedColumn;
                            _view.FocusedRowHandle = _diot.Indice;
                        }
                        return false;
                    }
                    if (_diot.ValorActosPagadosImportacionIntangibles16 > 0 && _diot.ValorActosGravadosImportacionIntangibles16 == 0)
                    {
                        _error = "Favor de indicar el importe de IVA en el rubro Exclusivamente de actividades gravadas / Actos o actividades pagados en la importación de bienes intangibles y servicios a la tasa del 16% de IVA en la sección IVA ACREDITABLE para el RFC " + _diot.RFC;
                        _focusedColumn = _view.Columns["ValorActosGravadosImportacionIntangibles16"];
                        if (_focusedColumn != null)
                        {
                            _view.FocusedColumn = _focusedColumn;
                            _view.FocusedRowHandle = _diot.Indice;
                        }
                        return false;
                    }
                }

                // EfectosFiscales is checked last. A row with no qualifying amount and no
                // EfectosFiscales therefore reports the amount message first.
                if (_diot.EfectosFiscales == string.Empty)
                {
                    _error = "Favor de indicar si se aplican los efectos fiscales en la sección DATOS ADICIONALES para el RFC " + _diot.RFC;
                    _focusedColumn = _view.Columns["EfectosFiscales"];
                    if (_focusedColumn != null)
                    {
                        _view.FocusedColumn = _focusedColumn;
                        _view.FocusedRowHandle = _diot.Indice;
                    }
                    return false;
                }
            }
            // With an empty lstDIOT the loop does nothing and true is returned. The generate
            // handler rejects an empty list before calling this method.
            return true;
        }
        #endregion
        #region Eventos        

        private void VisorDIOT_Load(object sender, EventArgs e)
        {
            this.CargaAuxiliares();
            this.InitVars();
        }
        
        /// <summary>
        /// Moves the focused view to the first column of the section chosen in cmbIrA and keeps the
        /// focused row. Indexes 0 to 4 map to IdFiscal, the paid, gravado and non-creditable
        /// sections, and IVARetenido. Any other index, such as -1 with no selection, leaves focus
        /// unchanged, as does a column missing from the view.
        /// </summary>
        private void cmbIrA_SelectedIndexChanged(object sender, EventArgs e)
        {
            var _view = (ColumnView)this.gDIOT.FocusedView;
            GridColumn _focusedColumn = null;

            switch (this.cmbIrA.SelectedIndex)
            {
                case 0: //id fiscal
                    _focusedColumn = _view.Columns["IdFiscal"];
                    break;
                case 1: //valor actos pagados
                    _focusedColumn = _view.Columns["ValorActosPagadosNorte"];
                    break;
                case 2: //valor actos gravados
                    _focusedColumn = _view.Columns["ValorActosGravadosNorte"];
                    break;
                case 3: //ivaacreditable
                    _focusedColumn = _view.Columns["ValorNoAcreditableNorte"];
                    break;
                case 4: //retenido
                    _focusedColumn = _view.Columns["IVARetenido"];
                    break;
            }

            if (_focusedColumn != null)
            {
                _view.FocusedColumn = _focusedColumn;
            }
        }

        /// <summary>
        /// Whenever a row gains focus, CargaImpuestos is called with that row's Indice. A handle
        /// with no csDIOT2025 behind it returns early.
        /// </summary>
        private void gvDIOT_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var _row = ((GridView)sender).GetRow(e.FocusedRowHandle) as csDIOT2025;
            if (_row == null)
            {
                return;
            }

            this.CargaImpuestos(_row.Indice);
        }

        /// <summary>
        /// Fills dependent fields when RFC or TipoTercero is edited. Edits to other columns, and
        /// null values, change nothing here.
        /// </summary>
        private void gvDIOT_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Value == null)
            {
                return;
            }
            var _row = ((GridView)sender).GetRow(e.RowHandle) as csDIOT2025;

            switch (e.Column.FieldName)
            {
                case "RFC":
                    string _rfc = e.Value.ToString();
                    // For the two generic RFCs the lookup is skipped, so the row keeps its current
                    // types and foreign fields.
                    if (_rfc == "XAXX010101000" || _rfc == "XEXX010101000") return;
                    // Otherwise the luRFC row whose key equals the new RFC supplies the
                    // third-party type, the operation type and, for type 05, the foreign fields.
                    var _dr = this.luRFC.GetRowByKeyValue(e.Value) as DataRowView;
                    _row.TipoTercero = _dr["TipoTercero"].ToString();

                    // CargaTipoOperacion is called with the new type between the two assignments,
                    // so it runs before TipoOperacion is set from the lookup row.
                    this.CargaTipoOperacion(_row.TipoTercero);                    

                    _row.TipoOperacion = _dr["TipoOperacion"].ToString();

                    // Foreign fields are copied only for type 05. For other types the row keeps
                    // whatever foreign values it already had.
                    if (_row.TipoTercero == "05") //extranjero
                    {
                        _row.IdFiscal = _dr["IdFiscal"].ToString();
                        _row.NombreExtranjero = _dr["Nombre"].ToString();
                        _row.PaisExtranjero = _dr["Pais"].ToString();
                        _row.JurisdiccionExtranjero = _dr["Jurisdiccion"].ToString();
                    }
                    break;
                // _rfc is reused here to hold the newly chosen third-party type.
                case "TipoTercero":
                    _rfc = e.Value.ToString();
                    switch (_rfc)
                    {
                        // Type "04" restores the row's original RFC and type "15" uses the generic
                        // domestic RFC. Both clear the foreign-supplier fields.
                        case "04":
                        case "15":
                            if (e.Value.ToString() == "04")
                            {
                                _row.RFC = _row.RFCOriginal;
                            }
                            else
                            {
                                _row.RFC = "XAXX010101000";
                            }
                            _row.IdFiscal = string.Empty;
                            _row.NombreExtranjero = string.Empty;
                            _row.PaisExtranjero = string.Empty;
                            _row.JurisdiccionExtranjero = string.Empty;
                            break;
                        // Type 05 switches the row to the generic foreign RFC and leaves the
                        // foreign fields as they were, and Revalida requires them for this type.
                        // Any type not listed leaves RFC and the foreign fields untouched.
                        case "05":
                            _row.RFC = "XEXX010101000";
                            break;
                    }

                    // CargaTipoOperacion runs for every new type value, whether or not the switch
                    // above handled it.
                    this.CargaTipoOperacion(e.Value.ToString());
                    break;
            }
        }

        private void rbtnSalir_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs generation in this order: validation, folder choice, ActualizaDiots, then
        /// GenerarArchivo. Both ribbon buttons are disabled for the whole run, so neither Salir nor
        /// a second generation can be clicked meanwhile, and every exit path below enables them
        /// again.
        /// </summary>
        private void rbtnGeneraArchivo_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.rbtnSalir.Enabled = false;
            this.rbtnGeneraArchivo.Enabled = false;
            if (this.lstDIOT.Count > 0)
            {                
                this.Cursor = Cursors.WaitCursor;
                // A failed check restores the buttons and cursor before the message box. Revalida
                // has already focused the offending cell, so the user lands on it after closing
                // the box.
                if (!this.Revalida(out var _error))
                {
                    this.rbtnSalir.Enabled = true;
                    this.rbtnGeneraArchivo.Enabled = true;
                    this.Cursor = Cursors.Default;

                    MessageBox.Show(_error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The wait cursor is dropped before the folder dialog, so it is not shown while a
                // directory is being picked.
                this.Cursor = Cursors.Default;                
                if (this.fbdDirectorio.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // ActualizaDiots runs first, so if it throws, GenerarArchivo is skipped
                        // and no file is written. Exceptions from either call, including the one
                        // GenerarArchivo rethrows, end in the message box below.
                        this.ActualizaDiots();
                        this.GenerarArchivo();
                    }
                    catch (Exception er)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al generar el layout de la DIOT: " + er.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        // finally restores the buttons and cursor whether generation succeeded or
                        // failed.
                        this.rbtnSalir.Enabled = true;
                        this.rbtnGeneraArchivo.Enabled = true;
                        this.Cursor = Cursors.Default;
                    }
                }
                else
                {
                    // Cancelling the folder dialog only re-enables the buttons, because the cursor
                    // was already reset before the dialog.
                    this.rbtnSalir.Enabled = true;
                    this.rbtnGeneraArchivo.Enabled = true;
                }
            }
            else
            {
                // An empty lstDIOT is rejected before any validation or dialog.
                this.rbtnSalir.Enabled = true;
                this.rbtnGeneraArchivo.Enabled = true;
                MessageBox.Show("No es posible generar el layout de la DIOT sin registros, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
