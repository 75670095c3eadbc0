/*
 * Handles the DIOT viewer's toolbar actions. The refresh button looks up the accounting period for
 * the chosen month and refuses closed periods; otherwise it stores the period's id in _idPeriodo
 * and then calls CargaGrids. The navigator button tagged "Exportar" runs ExportaConsulta only when
 * the grid has rows. Dispose releases the designer components.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Data;
using System.Windows.Forms;
using SearchLookUpEdit = DevExpress.XtraEditors.SearchLookUpEdit;

namespace TorvaDor.Capturas
{
    public partial class VisorDIOT2025 : RibbonForm
    {
        private void btnActualizar_Click(object sender, EventArgs e)
        {
            csqlPeriodos oSqlPeriodo = new csqlPeriodos();
            // The local table shadows the date editor field, so the editor is reached through
            // this; a date in March 2025 is sent as "202503".
            System.Data.DataTable dtPeriodo = oSqlPeriodo.GetIdPeriodoXPerido(this.dtPeriodo.DateTime.ToString("yyyyMM"));
            try
            {
                if (dtPeriodo.Rows.Count > 0)
                {
                    // Only the first returned row is read; an empty result falls to the branch
                    // reporting that the period does not exist.
                    System.Data.DataRow row = dtPeriodo.Rows[0];
                    if (Convert.ToBoolean(xBasic.AsignaCampo(row, "Cerrado", null)))
                    {
                        MessageBox.Show($"No es posible obtener los registros DIOT en periodos cerrados, favor de verificar",
                            csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        try
                        {
                            // The id is stored before CargaGrids runs, and a failure in either is
                            // reported by the catch below instead of escaping the click handler.
                            _idPeriodo = System.Convert.ToInt32(xBasic.AsignaCampo(row, "IdPeriodo", null));
                            CargaGrids();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show($"Se presentó el siguiente problema al obtener los registros DIOT del periodo: {ex.Message}",
                                csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    MessageBox.Show($"El periodo contable seleccionado no existe, favor de verificar ",
                        csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                // The period table is released on every path through the try, including the
                // branches that only show a message.
                if (dtPeriodo != null)
                    dtPeriodo.Dispose();
            }
        }

        private void cnRegistros_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            // Exportar
            if (e.Button.Tag != null && e.Button.Tag.ToString() == "Exportar")
            {
                try
                {
                    // An empty grid exports nothing and shows no message.
                    if (gvDIOT.DataRowCount > 0)
                        ExportaConsulta();
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Se presentó el siguiente problema al exportar la consulta de registros: {ex.Message}, " +
                        $"favor de notificar a su área de soporte",
                            csGlobal.nomApp, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // The click is marked handled in finally, even after an error, so the
                    // navigator does not also apply its default processing to this button.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The null check covers a form that has no designer components to release.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
