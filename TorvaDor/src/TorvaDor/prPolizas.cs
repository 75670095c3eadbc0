/*
 * Saves an accounting entry, a header plus its lines, through the stored procedures
 * ActualizaPolizas and ActualizaPartPolizas on DBPoliza. Each line's serialized DIOT data then
 * goes into partpolizas with a direct UPDATE on that connection's transaction. GuardaDatos saves
 * the header first, since for TipoMov 1 the header procedure returns the IdPoliza every line is
 * saved under. It then saves the lines only when TipoMov is below 3. For supplier entries the
 * first line's DIOT data is preloaded from the record for IdCFDI and completed from the RFC table.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using MySql.Data.MySqlClient;

using Dbase;

namespace TorvaDor
{
    public class prPolizas
    {
        private DefineBase _DBPoliza = new DefineBase(csGlobal.connEmpresa, 3, "");
        /// <summary>
        /// Every command below goes through whichever DefineBase is set here when GuardaDatos runs,
        /// including the connection and transaction used for the DIOT updates.
        /// </summary>
        public DefineBase DBPoliza
        {
            [System.Diagnostics.DebuggerStepThrough()]
            get
            {
                return this._DBPoliza;
            }
            set
            {
                this._DBPoliza = value;
            }
        }

        private bool _esProveedor;
        /// <summary>
        /// When true, GuardaPartidas loads the DIOT data saved for IdCFDI onto the first line
        /// before saving.
        /// </summary>
        public bool EsProveedor
        {
            get
            {
                return this._esProveedor;
            }
            set
            {
                this._esProveedor = value;
            }
        }

        private int _tipoMov;

        /// <summary>
        /// Sent as p_TipoMov. A value of 1 lets the header procedure's output replace IdPoliza;
        /// values below 3 also save the lines, higher ones save the header only.
        /// </summary>
        public int TipoMov
        {
            get
            {
                return this._tipoMov;
            }
            set
            {
                this._tipoMov = value;
            }
        }

        private int _idPoliza;
        /// <summary>
        /// Input to the header procedure, updated from its output when TipoMov is 1, then passed as
        /// p_IdPoliza for every line.
        /// </summary>
        public int IdPoliza
        {
            get
            {
                return this._idPoliza;
            }
            set
            {
                this._idPoliza = value;
            }
        }
        private int _idFolio;

        public int IdFolio
        {
            get
            {
                return this._idFolio;
            }
            set
            {
                this._idFolio = value;
            }
        }
        private int _idCFDI;

        /// <summary>
        /// A positive value is copied onto the first line and is also the key for the DIOT lookup
        /// in supplier entries.
        /// </summary>
        public int IdCFDI
        {
            get
            {
                return this._idCFDI;
            }
            set
            {
                this._idCFDI = value;
            }
        }

        private string _periodo = string.Empty;
        /// <summary>
        /// Period text; each procedure call turns it into an id with xBasic.GetIdPeriodoXPeriodo.
        /// </summary>
        public string Periodo
        {
            get
            {
                return this._periodo;
            }
            set
            {
                this._periodo = value;
            }
        }

        private string _folio = string.Empty;
        public string Folio
        {
            get
            {
                return this._folio;
            }
            set
            {
                this._folio = value;
            }
        }

        private string _concepto = string.Empty;
        public string Concepto
        {
            get
            {
                return this._concepto;
            }
            set
            {
                this._concepto = value;
            }
        }

        private decimal _totalCargos;
        public decimal TotalCargos
        {
            get
            {
                return this._totalCargos;
            }
            set
            {
                this._totalCargos = value;
            }
        }
        private decimal _totalAbonos;
        public decimal TotalAbonos
        {
            get
            {
                return this._totalAbonos;
            }
            set
            {
                this._totalAbonos = value;
            }
        }
        private DateTime _fecha;
        public DateTime Fecha
        {
            get
            {
                return this._fecha;
            }
            set
            {
                this._fecha = value;
            }
        }

        private csDIOT _DIOT2024;
        public csDIOT DIOT2024
        {
            get
            {
                return this._DIOT2024;
            }
            set
            {
                this._DIOT2024 = value;
            }
        }

        private csDIOT2025 _DIOT2025;
        public csDIOT2025 DIOT2025
        {
            get
            {
                return this._DIOT2025;
            }
            set
            {
                this._DIOT2025 = value;
            }
        }

        private BindingList<csPoliza> _lstPartidas = new BindingList<csPoliza>();
        /// <summary>
        /// Lines are saved in list order; the first line is the one that receives IdCFDI and any
        /// preloaded DIOT data.
        /// </summary>
        public BindingList<csPoliza> LstPartidas
        {
            get { return _lstPartidas; }
            set { _lstPartidas = value; }
        }

        /// <summary>
        /// Header parameters are built in a fixed order; p_LastIdPoliza must stay last, because its
        /// output is read back by position after the call.
        /// </summary>
        private void GuardaEncabezado()
        {
            try
            {
                List<SqlParameter> ListaParametros = new List<SqlParameter>();

                xBasic.AsignaParams("p_TipoMov", TipoMov, "Input", ListaParametros);
                xBasic.AsignaParams("p_IdPeriodo", xBasic.GetIdPeriodoXPeriodo(Periodo), "Input", ListaParametros);
                xBasic.AsignaParams("p_IdFolioPoliza", IdFolio, "Input", ListaParametros);
                xBasic.AsignaParams("p_Folio", string.Empty, "Input", ListaParametros);
                // The date is sent as yyyy-MM-dd text, so the time of day is dropped.
                xBasic.AsignaParams("p_Fecha", Fecha.ToString("yyyy-MM-dd"), "Input", ListaParametros);
                xBasic.AsignaParams("p_Concepto", Concepto, "Input", ListaParametros);
                xBasic.AsignaParams("p_TotalCargos", TotalCargos, "Input", ListaParametros);
                xBasic.AsignaParams("p_TotalAbonos", TotalAbonos, "Input", ListaParametros);
                xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", ListaParametros);
                xBasic.AsignaParams("p_IdPoliza", IdPoliza, "Input", ListaParametros);
                xBasic.AsignaParams("p_LastIdPoliza", IdPoliza, "Output", ListaParametros);

                DBPoliza.ComandosDB.Ejecuta("SP", "ActualizaPolizas", ListaParametros.ToArray(), false);

                // The output starts at the current IdPoliza. Example: a new entry with IdPoliza 0
                // and TipoMov 1 answered with 57 leaves IdPoliza at 57 for the lines; an output of
                // 0 keeps the old value, and other TipoMov values never change it.
                if (TipoMov == 1)
                    if (Convert.ToInt32(ListaParametros[ListaParametros.Count - 1].Value) != 0)
                        IdPoliza = Convert.ToInt32(ListaParametros[ListaParametros.Count - 1].Value);
            }
            catch (Exception ex)
            {
                // Only the message is kept; GuardaDatos catches this and calls Error(true) before
                // passing it on.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Does nothing for an empty list. Otherwise the first line may receive IdCFDI and
        /// preloaded DIOT data. Each line is then saved through ActualizaPartPolizas, and any DIOT
        /// data it has is written to the row id the procedure returns.
        /// </summary>
        private void GuardaPartidas()
        {
            if (LstPartidas.Count > 0)
            {
                try
                {
                    csPoliza p = LstPartidas.First();

                    // An IdCFDI of 0 or less leaves the first line's own IdCFDI untouched.
                    if (IdCFDI > 0)
                        p.IdCFDI = IdCFDI;

                    if (EsProveedor)
                    {
                        csqlCFDIDIOT func1 = new csqlCFDIDIOT();
                        using (DataTable dtComb = func1.LeeDIOTXIdCFDI(IdCFDI))
                        {
                            // Only the first row of the DIOT lookup is used; with no row the first
                            // line is saved without preloaded data.
                            if (dtComb.Rows.Count > 0)
                            {
                                DataRow dr = dtComb.Rows[0];
                                p.PrecargaDIOT = true;
                                // The stored DIOT column is read as raw bytes and decoded into the
                                // 2025 format; PrecargaDIOT, set just above, sends this line down
                                // the preloaded branch of the save loop.
                                p.DIOT2025 = xBasic.DecodificaDIOT2025((Byte[])dr["DIOT"]);
                                csqlRFCs func2 = new csqlRFCs();
                                // An RFC missing from the RFC table keeps the preloaded data.
                                using (DataTable dtRFC = func2.LeeRFCXRFC(p.DIOT2025.RFC))
                                if (dtRFC.Rows.Count > 0)
                                {
                                    DataRow drRFC = dtRFC.Rows[0];
                                    // Each RFC field is copied with null as the fallback given to
                                    // AsignaCampo, replacing whatever the decoded DIOT held for
                                    // that field.
                                    p.DIOT2025.IdFiscal = xBasic.AsignaCampo(drRFC, "IdFiscal", (string)null);
                                    p.DIOT2025.PaisExtranjero = xBasic.AsignaCampo(drRFC, "Pais", (string)null);
                                    p.DIOT2025.JurisdiccionExtranjero = xBasic.AsignaCampo(drRFC, "Jurisdiccion", (string)null);
                                    p.DIOT2025.TipoTercero = xBasic.AsignaCampo(drRFC, "TipoTercero", (string)null);
                                    p.DIOT2025.TipoOperacion = xBasic.AsignaCampo(drRFC, "TipoOperacion", (string)null);
                                }
                            }
                        }
                    }

                    // One parameter list serves all lines and is cleared at the top of each pass,
                    // so no values carry over from the previous line.
                    List<SqlParameter> ListaParametros = new List<SqlParameter>();

                    foreach (csPoliza item in LstPartidas)
                    {
                        ListaParametros.Clear();
                        // Reset per line so an id returned for an earlier line is never reused.
                        int IdPartPoliza = 0;

                        xBasic.AsignaParams("p_IdPoliza", this.IdPoliza, "Input", ListaParametros);
                        xBasic.AsignaParams("p_IdPeriodo", xBasic.GetIdPeriodoXPeriodo(Periodo), "Input", ListaParametros);
                        xBasic.AsignaParams("p_IdCuenta", item.IdCuenta, "Input", ListaParametros);
                        xBasic.AsignaParams("p_Concepto", item.Concepto, "Input", ListaParametros);
                        xBasic.AsignaParams("p_Cargo", item.Cargo, "Input", ListaParametros);
                        xBasic.AsignaParams("p_Abono", item.Abono, "Input", ListaParametros);
                        xBasic.AsignaParams("p_IdCFDI", item.IdCFDI, "Input", ListaParametros);
                        xBasic.AsignaParams("p_PrecargaDIOT", item.PrecargaDIOT, "Input", ListaParametros);
                        xBasic.AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", ListaParametros);
                        // Must stay last, since the returned line id is read at index Count-1. It
                        // starts at the line's own IdPartPoliza; a nonzero output becomes the row
                        // the DIOT update targets, so 812 gives WHERE IdPartPoliza= 812.
                        xBasic.AsignaParams("p_LastIdPartida", item.IdPartPoliza, "Output", ListaParametros);

                        DBPoliza.ComandosDB.Ejecuta("SP", "ActualizaPartPolizas", ListaParametros.ToArray(), false);

                        if (Convert.ToInt32(ListaParametros[ListaParametros.Count - 1].Value) != 0)
                            IdPartPoliza = Convert.ToInt32(ListaParametros[ListaParametros.Count - 1].Value);


                        // Preloaded lines write one blob: DIOT2024 when present, otherwise
                        // DIOT2025; with neither set nothing is written.
                        if (item.PrecargaDIOT)
                        {
                            string strSql = string.Empty;
                            // The row id enters the SQL text from an int, while the blob itself
                            // travels as a MediumBlob parameter.
                            strSql = "UPDATE partpolizas " +
                             "   SET DIOT=@DIOT " +
                             " WHERE IdPartPoliza= " + IdPartPoliza.ToString();

                            byte[] bDIOT = null;

                            if (item.DIOT2024 != null)
                                bDIOT = xBasic.SerializaDIOT2024(item.DIOT2024);
                            else if (item.DIOT2025 != null)
                                bDIOT = xBasic.SerializaDIOT2025(item.DIOT2025);

                            if (bDIOT != null)
                            {
                                // Runs on the connection and transaction exposed by
                                // DBPoliza.ComandosDB, the same object the procedure calls go
                                // through.
                                MySqlCommand sqlCmd = new MySqlCommand((strSql), (MySqlConnection)DBPoliza.ComandosDB.Conexion())
                                {
                                    Transaction = (MySqlTransaction)DBPoliza.ComandosDB.Transaccion()
                                };
                                sqlCmd.Parameters.Add("@DIOT", MySqlDbType.MediumBlob);
                                sqlCmd.Parameters["@DIOT"].Value = bDIOT;
                                sqlCmd.ExecuteNonQuery();
                            }
                        }
                        else
                        {
                            // Lines that are not preloaded write each format that is set; with
                            // both set, both updates hit the same row and the DIOT2025 blob is the
                            // one left.
                            if (item.DIOT2024 != null)
                            {
                                string strSql = string.Empty;
                                strSql = "UPDATE partpolizas " +
                                "   SET DIOT=@DIOT " +
                                " WHERE IdPartPoliza= " + IdPartPoliza.ToString();
                                byte[] bDIOT = null;
                                bDIOT = xBasic.SerializaDIOT2024(item.DIOT2024);
                                MySqlCommand sqlCmd = new MySqlCommand((strSql), (MySqlConnection)DBPoliza.ComandosDB.Conexion())
                                {
                                    Transaction = (MySqlTransaction)DBPoliza.ComandosDB.Transaccion()
                                };
                                sqlCmd.Parameters.Add("@DIOT", MySqlDbType.MediumBlob);
                                sqlCmd.Parameters["@DIOT"].Value = bDIOT;
                                sqlCmd.ExecuteNonQuery();
                            }
                            if (item.DIOT2025 != null)
                            {                
                                string strSql = string.Empty;
                                strSql = "UPDATE partpolizas " +
                                "   SET DIOT=@DIOT " +
                                " WHERE IdPartPoliza= " + IdPartPoliza.ToString();
                                byte[] bDIOT = null;
                                bDIOT = xBasic.SerializaDIOT2025(item.DIOT2025);
                                MySqlCommand sqlCmd = new MySqlCommand((strSql), (MySqlConnection)DBPoliza.ComandosDB.Conexion())
                                {
                                    Transaction = (MySqlTransaction)DBPoliza.ComandosDB.Transaccion()
                                };
                                sqlCmd.Parameters.Add("@DIOT", MySqlDbType.MediumBlob);
                                sqlCmd.Parameters["@DIOT"].Value = bDIOT;
                                sqlCmd.ExecuteNonQuery();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
        }

        /// <summary>
        /// Entry point for saving: TipoMov values below 3, such as 1 or 2, save header and lines,
        /// while 3 and above save only the header.
        /// </summary>
        public void GuardaDatos()
        {
            try
            {

                GuardaEncabezado();

                if (TipoMov < 3)
                    GuardaPartidas();
            }
            catch (Exception ex)
            {
                // Runs for a failure in either the header or the lines, before the message is
                // rethrown to the caller.
                DBPoliza.ComandosDB.Error(true);
                throw new Exception(ex.Message);
            }
        }
    }
}
