/*
 * Shows, lets the user edit and exports the DIOT records of one accounting period, and writes them
 * to a pipe-delimited text file. On load the form fills the grid's lookup editors from the RFC and
 * SAT catalogs. The refresh button resolves the chosen month to a period id and decodes each
 * entry's stored DIOT blob into the shared list `lstDIOT`, which is bound to the banded grid.
 * Generating the file runs in a fixed order: validate every row, ask for a folder, write each row
 * back to the database in the 2024 format, then merge rows per supplier and write one line per
 * supplier. The navigator's export button instead saves the grid as an xlsx workbook.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors.Mask;
using System.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dbase;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Diagnostics;

namespace TorvaDor.Capturas
{
    public partial class VisorDIOT2024 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Database wrapper built on the company connection; `ActualizaDiots` opens and closes its
        /// connection and takes its connection and transaction objects from it.
        /// </summary>
        DefineBase DB = new DefineBase(csGlobal.connEmpresa, 3, "");
        private csPermiso permiso = new csPermiso();
        public csPermiso Permiso { get => permiso; set => permiso = value; }

        /// <summary>
        /// Set by `btnActualizar_Click` from the chosen month's period row before `CargaGridDIOT`
        /// reads it; until then it holds the default 0.
        /// </summary>
        private int _idPeriodo;
        /// <summary>
        /// Single source of rows for the grid, validation, saving and file generation. Grid edits
        /// change these objects directly, because the list itself is the grid's data source.
        /// </summary>
        private BindingList<csDIOT> lstDIOT = new BindingList<csDIOT>();
        /// <summary>
        /// These tables back the lookup editors in the grid. They are replaced in `CargaAuxiliares`
        /// and kept as fields so the editors keep their data sources.
        /// </summary>
        private DataTable dtRFC = new DataTable();
        private DataTable dtTipoTercero = new DataTable();
        private DataTable dtTipoOperacion = new DataTable();
        private DataTable dtPaises = new DataTable();

        /// <summary>
        /// Reused for every file generation; `GenerarArchivo` clears it first, so a second run does
        /// not carry lines over from the first.
        /// </summary>
        private StringBuilder sb = new StringBuilder();

        /// <summary>
        /// The skin, icon and title come from shared globals; the title set here replaces the
        /// caption set in the designer.
        /// </summary>
        public VisorDIOT2024()
        {
            InitializeComponent();
            UserLookAndFeel.Default.SkinName = csGlobal.skin;
            this.Icon = xBasic.setIcon();
            this.Text = xBasic.ArmaTitulo();
        }

        #region HELPERS
        /// <summary>
        /// Clears the form's controls and any error marks left on them by `errorProv`.
        /// </summary>
        private void InitVars()
        {
            xBasic.LimpiaControles(this);
            xBasic.LimpiaErrores(this, errorProv);
        }

        /// <summary>
        /// Binds the four lookup editors used by the grid columns. The value member decides what is
        /// stored in each row field, and the display member decides what the cell shows.
        /// </summary>
        private void CargaAuxiliares()
        {

            csqlRFCs oqlRFCs = new csqlRFCs();
            dtRFC = oqlRFCs.LeeRFCXTipo(2);
            // Appends one row so this RFC can always be picked, besides those returned for type 2.
            // The values are given in the column order of the table returned by `LeeRFCXTipo`.
            dtRFC.Rows.Add(99999, 2, "XEXX010101000");
            luRFC.DataSource = dtRFC;
            // Value and display are both the RFC text, so the row's RFC field stores the RFC
            // itself rather than an id.
            luRFC.ValueMember = "RFC";
            luRFC.DisplayMember = "RFC";

            csqlSAT odqlSAT = new csqlSAT();
            dtTipoTercero = odqlSAT.LeeSATTipoTercero();
            luTipoTercero.DataSource = dtTipoTercero;
            // The row's `TipoTercero` field holds the id, not the description. `Revalida` and
            // `GenerarArchivo` compare it with "05" and cut its first two characters.
            luTipoTercero.ValueMember = "IdTipoTercero";
            luTipoTercero.DisplayMember = "TipoTercero";

            dtTipoOperacion = odqlSAT.LeeSATTipoOperacionNacional();
            luTipoOperacion.DataSource = dtTipoOperacion;
            luTipoOperacion.ValueMember = "IdTipoOperacion";
            luTipoOperacion.DisplayMember = "TipoOperacion";

            dtPaises = odqlSAT.LeeSATPaises();
            luPaises.DataSource = dtPaises;
            // Countries are stored by code, which `Revalida` checks against "ZZZ" and
            // `GenerarArchivo` shortens to two characters.
            luPaises.ValueMember = "Codigo";
            luPaises.DisplayMember = "Descripcion";
        }

        /// <summary>
        /// Reloads `lstDIOT` for `_idPeriodo` and rebinds it to the grid. Any unsaved edits in the
        /// list are discarded.
        /// </summary>
        private void CargaGridDIOT()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Updates are suspended while the list is rebuilt, and `EndUpdate` sits in the finally
            // so the grid is repainted even if reading or decoding fails.
            gDIOT.BeginUpdate();
            try
            {
                //clear binding list
                lstDIOT.Clear();
                gDIOT.DataSource = null;

                using (DataTable dtDiot = new csqlPartPolizas().GetDIOTXIdPerido(_idPeriodo))
                {
                    // Counts only the rows kept, so `Indice` runs 0, 1, 2… with no gaps even when
                    // blobs are skipped.
                    int i = 0;
                    foreach (DataRow row in dtDiot.Rows)
                    {
                        int IdPartPoliza = Convert.ToInt32(row["IdPartPoliza"]);
                        // The 2024 decoder is tried first; a null result is what sends the blob to
                        // the 2025 decoder below.
                        csDIOT diot = xBasic.DecodificaDIOT2024((byte[])row["DIOT"]);
                        // La DIOT guardada en el formato 2025 (como la guarda prPolizas) se copia al de 2024
                        // como lo hace Polizas al abrir una póliza anterior a 2025, y además con el IVA retenido.
                        csDIOT2025 diot2025 = diot == null ? xBasic.DecodificaDIOT2025((byte[])row["DIOT"]) : null;
                        if (diot2025 != null)
                        {
                            diot = xBasic.ConvierteDIOT2024(diot2025);
                            diot.IVARetenido = diot2025.IVARetenido;
                        }
                        // Rows whose DIOT blob decodes in neither format are skipped. They will not show
                        // in the grid, will not be saved back, and will not go into the file.
                        if (diot != null)
                        {
                            // `Revalida` uses this index as the grid row handle when it moves
                            // focus to a row with an error. For example, the third row kept gets
                            // `Indice` 2.
                            diot.Indice = i;
                            // The id is what `ActualizaDiots` uses to write this row back to its
                            // `partpolizas` record.
                            diot.IdPartPoliza = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPartPoliza", null));
                            lstDIOT.Add(diot);
                            i++;
                        }
                    }
                }

                gDIOT.DataSource = lstDIOT;
                gDIOT.ForceInitialize();
            }
            catch (Exception ex)
            {
                // Only the message is passed on, and `btnActualizar_Click` shows it in its error
                // box.
                throw new Exception(ex.Message);
            }
            finally
            {
                gDIOT.EndUpdate();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the file from `lstDIOT` after `Revalida` has passed. It first merges rows per
        /// supplier, then writes one line per merged supplier and saves the text. Failures are
        /// rethrown with their message for `rbtnGeneraArchivo_ItemClick` to show.
        /// </summary>
        private void GenerarArchivo()
        {
            try
            {
                // Needed because `sb` is a field kept between runs.
                sb.Clear();
                int i = 0;
                List<csDIOT> lstD = new List<csDIOT>();
                foreach (csDIOT diot in lstDIOT)
                {
                    // Rows are merged per RFC and IdFiscal, so foreign suppliers that share the
                    // generic RFC keep a line each. The first row seen for a supplier is cloned, so
                    // its type, operation and foreign-supplier fields are the ones written; later
                    // rows for the same supplier only add their amounts.
                    csDIOT m = lstD.FirstOrDefault(x => x.RFC == diot.RFC && x.IdFiscal == diot.IdFiscal);
                    if(m == null)
                    {
                        m = diot.Clone() as csDIOT;
                        lstD.Add(m);
                    }
                    else
                    {
                        // Amounts are summed field by field. For example, two rows for the same
                        // RFC with 1000 and 500 in `ValorActosPagados16` give one line with 1500.
                        m.ValorActosPagados16 += diot.ValorActosPagados16;
                        m.ValorActosPagados15 += diot.ValorActosPagados15;
                        m.MontoIVAPagadoNoAcreditable16 += diot.MontoIVAPagadoNoAcreditable16;

                        m.ValorActosPagados11 += diot.ValorActosPagados11;
                        m.ValorActosPagados10 += diot.ValorActosPagados10;
                        m.ValorActosPagados8 += diot.ValorActosPagados8;
                        m.MontoIVAPagadoNoAcreditable11 += diot.MontoIVAPagadoNoAcreditable11;
                        m.MontoIVAPagadoNoAcreditable8 += diot.MontoIVAPagadoNoAcreditable8;

                        m.ValorActosPagadosImportaciones16 += diot.ValorActosPagadosImportaciones16;
                        m.MontoIVAPagadoNoAcreditableImportaciones16 += diot.MontoIVAPagadoNoAcreditableImportaciones16;
                        m.ValorActosPagadosImportaciones11 += diot.ValorActosPagadosImportaciones11;
                        m.MontoIVAPagadoNoAcreditableImportaciones11 += diot.MontoIVAPagadoNoAcreditableImportaciones11;
                        m.ValorActosPagadosImportacionesExentos += diot.ValorActosPagadosImportacionesExentos;
                        m.ValorActosPagados0 += diot.ValorActosPagados0;
                        m.ValorActosPagadosExentos += diot.ValorActosPagadosExentos;
                        m.IVARetenido += diot.IVARetenido;
                        m.IVADevoluciones += diot.IVADevoluciones;
                    }
                }

                // Each line has 21 fields, each followed by "|": three identification fields, four
                // foreign-supplier fields and fourteen amounts. These match Campo 1 to Campo 21 of
                // the grid bands, in that order.
                foreach (csDIOT diot in lstD)
                {
                    // Only the first two characters of the type and operation ids are written. A
                    // value shorter than two characters throws here, and the error surfaces
                    // through the caller's message box.
                    sb.Append(diot.TipoTercero.Substring(0, 2) + "|");
                    sb.Append(diot.TipoOperacion.Substring(0, 2) + "|");
                    sb.Append(diot.RFC + "|");
                    // Only type "05" rows carry the foreign-supplier fields. Every other type gets
                    // those four fields empty, so the field count stays the same on every line.
                    if (diot.TipoTercero == "05")
                    {
                        sb.Append(diot.IdFiscal + "|");
                        sb.Append(diot.NombreExtranjero + "|");
                        if (diot.PaisResidencia != string.Empty)
                        {
                            // Writes the first two characters of the country code, so "ZZZ" is
                            // written as "ZZ".
                            sb.Append(diot.PaisResidencia.Substring(0, 2) + "|");
                        }
                        else
                        {
                            sb.Append("|");
                        }
                        sb.Append(diot.Nacionalidad + "|");
                    }
                    else
                    {
                        // Four empty fields stand in for id, name, country and nationality.
                        sb.Append("|");
                        sb.Append("|");
                        sb.Append("|");
                        sb.Append("|");
                    }
                    // Each amount is written only when it is positive. Zero or negative leaves the
                    // field empty, so a 0 never appears in the file.
                    if (diot.ValorActosPagados16 > 0)
                    {
                        sb.Append(diot.ValorActosPagados16.ToString() + "|");
                    }
                    else
                    {
                        sb.Append("|");
                    }
                    if (diot.MontoIVAPagadoNoAcreditable16 > 0)
                    {
                        sb.Append(diot.MontoIVAPagadoNoAcreditable16.ToString() + "|");
                    }
                    else
                    {
                        sb.Append("|");
                    }
                    if (diot.ValorActosPagados8 > 0)
                    {
                        sb.Append(diot.ValorActosPagados8.ToString() + "|");
                    }
                    else
                    {
                        sb.Append("|");
                    }
                    if (diot.MontoIVAPagadoNoAcreditable8 > 0)
                    {
                        sb.Append(diot.MontoIVAPagadoNoAcreditable8.ToString() + "|");
                    }
                    else
                    {
                        sb.Append("|");
                    }
                    if (diot.ValorActosPagados11 > 0)
                    {
                        sb.Append(diot.ValorActosPagados11.ToString() + "|");
                    }
                    else
                    {
                        sb.Append("|");
                    }
                    if (diot.MontoIVAPagadoNoAcreditable11 > 0)
                    {
                        sb.Append(diot.MontoIVAPagadoNoAcreditable11.ToString() + "|");
                    }
                    else
                    {
                        sb.Append("|");
                    }
                    if (diot.ValorActosPagadosImportaciones16 > 0)
                    {
                        sb.Append(diot.ValorActosPagadosImportaciones16.ToString() + "|");
                    }
                    else
                    {
                        sb.Append("|");
                    }
                    if (diot.MontoIVAPagadoNoAcreditableImportaciones16 > 0)
                    {
                        sb.Append(diot.MontoIVAPagadoNoAcreditableImportaciones16.ToString() + "|");
                    }
                    else
                    {
                        sb.Append("|");
                    }
                    if (diot.ValorActosPagadosImportacionesExentos > 0)
                    {
                        sb.Append(diot.ValorActosPagadosImportacionesExentos.ToString() + "|");
                    }
                    else
                    {
                        sb.Append("|");
                    }
                    if (diot.ValorActosPagadosExentos > 0)
                    {
                        sb.Append(diot.ValorActosPagadosExentos.ToString() + "|");
                    }
                    else
                    {
                        sb.Append("|");
                    }
                    if (diot.ValorActosPagados0 > 0)
                    {
                        sb.Append(diot.ValorActosPagados0.ToString() + "|");
                    }
                    else
                    {
                        sb.Append("|");
                    }
                    if (diot.ValorActosPagados15 > 0)
                    {
                        sb.Append(diot.ValorActosPagados15.ToString() + "|");
                    }
                    else
                    {
                        sb.Append("|");
                    }
                    // For rows loaded from the 2025 format, this holds the retained IVA that
                    // `CargaGridDIOT` copied after the conversion.
                    if (diot.IVARetenido > 0)
                    {
                        sb.Append(diot.IVARetenido.ToString() + "|");
                    }
                    else
                    {
                        sb.Append("|");
                    }
                    if (diot.IVADevoluciones > 0)
                    {
                        sb.Append(diot.IVADevoluciones.ToString() + "|");
                    }
                    else
                    {
                        sb.Append("|");
                    }

                    //end of row
                    if (i < lstDIOT.Count())
                    {
                        // `i` is compared with the number of loaded rows, and the merged list
                        // never has more entries than that. So this holds for every merged row,
                        // and every line, including the last, ends with a newline.
                        sb.Append(Environment.NewLine);
                        i++;
                    }
                }

                // The file name is built from the company RFC and the period picked on screen. The
                // file goes into the folder chosen in fbdDirectorio and overwrites any file
                // already there with that name.
                var path = Path.Combine(fbdDirectorio.SelectedPath, "DIOT_" + csGlobal.rfcEmpresa + "_" + dtPeriodo.DateTime.ToString("yyyyMM") + ".txt");
                // `File.WriteAllText` creates or overwrites the file. If the folder path from the
                // dialog is empty, `Path.Combine` gives a bare file name, and that name is
                // resolved against the current working directory.
                File.WriteAllText(path, sb.ToString());

                if (MessageBox.Show("Proceso terminado correctamente, desea ver el archivo?", csGlobal.nomApp, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Opens the new file in whatever program the system uses for .txt files.
                    Process.Start(path);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exports the grid as it is shown, with its bands, to an xlsx workbook and then opens it.
        /// Errors are reported here, not thrown to the caller. The default name uses the chosen
        /// month, for example "DIOT_202403.xlsx" for March 2024.
        /// </summary>
        private void ExportaConsulta()
        {
            try
            {
                SaveFileDialog sfdDialog = new SaveFileDialog();
                sfdDialog.FileName = "DIOT_" + dtPeriodo.DateTime.ToString("yyyyMM") + ".xlsx";
                sfdDialog.DefaultExt = "xlsx";
                if (sfdDialog.ShowDialog() == DialogResult.OK)
                {
                    // The export starts only after the user confirms the dialog; cancelling it
                    // does nothing.
                    this.gDIOT.ExportToXlsx(sfdDialog.FileName);
                    Process.Start(sfdDialog.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Se presentó el siguiente problema al intentar exportar los datos: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes every row in `lstDIOT` back to its `partpolizas` record. It stores the serialized
        /// row in `DIOT` and sets `PrecargaDIOT` to 0. It runs before the text file is written, so
        /// these updates happen even if the file step later fails.
        /// </summary>
        private void ActualizaDiots()
        {
            DB.ComandosDB.AbreConexion();

            try
            {
                foreach (csDIOT diot in lstDIOT)
                {
                    string SQLCommand = string.Empty;

                    SQLCommand = "UPDATE partpolizas " +
                          "   SET PrecargaDIOT = 0,        DIOT=@DIOT " +
                          " WHERE IdPartPoliza= @IdPartPoliza";

                    // Rows are always stored in the 2024 serialization. A row that was loaded from
                    // the 2025 format is therefore saved back in the 2024 format.
                    byte[] dioData = xBasic.SerializaDIOT2024(diot);

                    // Each command uses the wrapper's open connection and its current transaction.
                    // Their lifetime is managed by `AbreConexion` and `CierraConexion`.
                    MySqlCommand Coman = new MySqlCommand(SQLCommand, (MySqlConnection)DB.ComandosDB.Conexion())
                    {
                        Transaction = (MySqlTransaction)DB.ComandosDB.Transaccion()
                    };

                    Coman.Parameters.Add("@DIOT", MySql.Data.MySqlClient.MySqlDbType.MediumBlob);
                    Coman.Parameters["@DIOT"].Value = dioData;
                    Coman.Parameters.AddWithValue("@IdPartPoliza", diot.IdPartPoliza);


                    Coman.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection in a finally block, so it is released even when an update
                // throws.
                DB.ComandosDB.CierraConexion();
            }
        }

        /// <summary>
        /// Checks the rows in list order and stops at the first problem. It returns false with a
        /// message in `error` and moves grid focus to the failing cell. `error` is empty when it
        /// returns true.
        /// </summary>
        private bool Revalida(out string error)
        {
            error = string.Empty;
            // Commits the value being typed in a cell to the bound object, so the checks see the
            // last edit.
            gvDIOT.CloseEditor();
            gvDIOT.RefreshData();
            ColumnView dtView = gDIOT.FocusedView as ColumnView;
            GridColumn dtCol = null;

            // For each row, the checks run in the order RFC, type of third party, operation type,
            // the foreign-supplier fields, then amounts. The first empty field found is the one
            // reported.
            foreach (csDIOT diot in lstDIOT)
            {
                if(diot.RFC == string.Empty)
                {
                    error = "Se ha detectado un registro sin RFC, favor de verificar";
                    dtCol = dtView.Columns["RFC"];
                    if (dtCol != null)
                    {
                        dtView.FocusedColumn = dtCol;
                        // `Indice` is used as the row handle, and both follow load order; focus
                        // therefore lands on the row with that position.
                        dtView.FocusedRowHandle = diot.Indice;
                    }
                    return false;
                }
                if(diot.TipoTercero == string.Empty)
                {
                    error = "Se ha detectado un registro sin el tipo de tercero correspondiente, favor de verificar";
                    dtCol = dtView.Columns["TipoTercero"];
                    if (dtCol != null)
                    {
                        dtView.FocusedColumn = dtCol;
                        dtView.FocusedRowHandle = diot.Indice;
                    }
                    return false;
                }
                if (diot.TipoOperacion == string.Empty)
                {
                    error = "Se ha detectado un registro sin el tipo de operación correspondiente, favor de verificar";
                    dtCol = dtView.Columns["TipoOperacion"];
                    if (dtCol != null)
                    {
                        dtView.FocusedColumn = dtCol;
                        dtView.FocusedRowHandle = diot.Indice;
                    }
                    return false;
                }
                // Id, name and country are required only for type "05", which are the same rows
                // whose foreign fields `GenerarArchivo` writes.
                if(diot.TipoTercero == "05")
                {
                    if(diot.IdFiscal == string.Empty)
                    {
                        error = "Favor de indicar el Id Fiscal del proveedor extranjero a declarar en la DIOT";
                        dtCol = dtView.Columns["IdFiscal"];
                        if (dtCol != null)
                        {
                            dtView.FocusedColumn = dtCol;
                            dtView.FocusedRowHandle = diot.Indice;
                        }
                        return false;
                    }
                    if(diot.NombreExtranjero == string.Empty)
                    {
                        error = "Favor de indicar el nombre del proveedor extranjero a declarar en la DIOT";
                        dtCol = dtView.Columns["NombreExtranjero"];
                        if (dtCol != null)
                        {
                            dtView.FocusedColumn = dtCol;
                            dtView.FocusedRowHandle = diot.Indice;
                        }
                        return false;
                    }
                    if(diot.PaisResidencia == string.Empty)
                    {
                        error = "Favor de indicar el país del proveedor extranjero a declarar en la DIOT";
                        dtCol = dtView.Columns["PaisResidencia"];
                        if (dtCol != null)
                        {
                            dtView.FocusedColumn = dtCol;
                            dtView.FocusedRowHandle = diot.Indice;
                        }
                        return false;
                    }
                    // Nationality is required only when the country code is "ZZZ"; for other
                    // countries it may stay empty.
                    if(diot.PaisResidencia == "ZZZ" && diot.Nacionalidad == string.Empty)
                    {
                        error = "Favor de indicar la jurisdicción del proveedor extranjero a declarar en la DIOT";
                        dtCol = dtView.Columns["Nacionalidad"];
                        if (dtCol != null)
                        {
                            dtView.FocusedColumn = dtCol;
                            dtView.FocusedRowHandle = diot.Indice;
                        }
                        return false;
                    }
                }
                // At least one of the eight act-value amounts must be positive. The non-creditable
                // IVA, retained IVA and refund amounts do not count toward this check.
                if(diot.ValorActosPagados16 <= 0 && diot.ValorActosPagados8 <= 0 && diot.ValorActosPagados11 <= 0 && 
                    diot.ValorActosPagadosImportaciones16 <= 0 && diot.ValorActosPagadosImportacionesExentos <= 0 &&
                    diot.ValorActosPagadosExentos <= 0 && diot.ValorActosPagados0 <= 0 && diot.ValorActosPagados15 <= 0)
                {
                    error = "Favor de indicar al menos un valor en la sección IVA A DECLARAR POR TERCERO O PROVEEDOR para el RFC " + diot.RFC;
                    dtCol = dtView.Columns["ValorActosPagados16"];
                    if (dtCol != null)
                    {
                        dtView.FocusedColumn = dtCol;
                        dtView.FocusedRowHandle = diot.Indice;
                    }
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region EVENTOS FORMA

        /// <summary>
        /// The lookup data sources are bound first; after that, the controls and error marks are
        /// cleared.
        /// </summary>
        private void VisorDIOT_Load(object sender, EventArgs e)
        {
            CargaAuxiliares();
            InitVars();
        }

        private void rbtnSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Looks up the period for the chosen month as "yyyyMM", for example "202403" for March
        /// 2024. It loads the grid only if that period exists and is not closed; otherwise it shows
        /// an error and leaves the grid as it was.
        /// </summary>
        private void btnActualizar_Click(object sender, EventArgs e)
        {
            csqlPeriodos odqlPeriodos = new csqlPeriodos();
            // Inside this block, `dtPeriodo` names the DataTable, so the date editor with the same
            // name has to be reached through `this`.
            using (DataTable dtPeriodo = odqlPeriodos.GetIdPeriodoXPerido(this.dtPeriodo.DateTime.ToString("yyyyMM")))
            {
                if (dtPeriodo.Rows.Count > 0)
                {
                    DataRow row = dtPeriodo.Rows[0];
                    // A closed period stops the load before `_idPeriodo` changes, so the list
                    // keeps its earlier rows.
                    if (Convert.ToBoolean(xBasic.AsignaCampo(row, "Cerrado", null)))
                    {
                        MessageBox.Show("No es posible obtener los registros DIOT en periodos cerrados, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        try
                        {
                            _idPeriodo = Convert.ToInt32(xBasic.AsignaCampo(row, "IdPeriodo", null));
                            CargaGridDIOT();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Se presentó el siguiente problema al obtener los registros DIOT del periodo: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("El periodo contable seleccionado no existe, favor de verificar ", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Runs the generation sequence: it refuses an empty list, validates, asks for a folder,
        /// saves the rows and writes the file. Every exit path re-enables both ribbon buttons and
        /// restores the cursor.
        /// </summary>
        private void rbtnGeneraArchivo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both buttons stay disabled while the work runs, so the form cannot be closed and
            // generation cannot start a second time.
            rbtnSalir.Enabled = false;
            rbtnGeneraArchivo.Enabled = false;
            if (lstDIOT.Count() > 0)
            {
                Cursor = Cursors.WaitCursor;
                if (!Revalida(out string error))
                {
                    rbtnSalir.Enabled = true;
                    rbtnGeneraArchivo.Enabled = true;
                    Cursor = Cursors.Default;
                    MessageBox.Show(error, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Cursor = Cursors.Default;
                // Cancelling the folder dialog re-enables the buttons and writes nothing,
                // including nothing to the database.
                if (fbdDirectorio.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        Cursor = Cursors.WaitCursor;
                        // The rows are saved before the file is built, and an exception from
                        // either step is caught below and shown.
                        ActualizaDiots();
                        GenerarArchivo();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Se presentó el siguiente problema al generar el layout de la DIOT: " + ex.Message, csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        rbtnSalir.Enabled = true;
                        rbtnGeneraArchivo.Enabled = true;
                        Cursor = Cursors.Default;
                    }
                }
                else
                {
                    rbtnSalir.Enabled = true;
                    rbtnGeneraArchivo.Enabled = true;
                }
            }
            else
            {
                rbtnSalir.Enabled = true;
                rbtnGeneraArchivo.Enabled = true;
                MessageBox.Show("No es posible generar el layout de la DIOT sin registros, favor de verificar", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Handles only the navigator's custom button, whose tag "Exportar" is set in the designer.
        /// Export runs only when the grid has rows.
        /// </summary>
        private void cnRegistros_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            //Exportar a excel
            if (e.Button.Tag != null && e.Button.Tag.ToString() == "Exportar")
            {
                try
                {
                    if (gvDIOT.DataRowCount > 0)
                    {
                        ExportaConsulta();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Se presentó el siguiente problema al exportar la consulta de registros: " + ex.Message + ", favor de notificar a su área de soporte", csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Set in the finally block so the navigator does no default processing for
                    // this button, even when the export fails.
                    e.Handled = true;
                }
            }
        }
        #endregion

    }
}
