/*
 * Turns stored CFDI records into rows for the viewer's per-type tables. ArmaComprobante fills a
 * csCFDI from a query row and can ask FachadaSat.VerificarCfdi for the current status. It then
 * records the comprobante in lstComprobantes and lstTiposComprobantes and hands it to
 * ArmaIngresos, ArmaEgresos, ArmaNomina or ArmaPagos according to its document type. ArmaNomina
 * and ArmaPagos copy the header properties of csCFDI into a new row, decompress the stored XML and
 * read its payroll or payment complement with the 3.3 or 4.0 reader. They add columns to dtNomina
 * or dtPagos as new concepts or payment positions appear. The field done is the lock for the
 * shared lists and tables and is signalled at the end of every ArmaComprobante call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using DevExpress.XtraBars.Ribbon;
using QuasaRo.Utilerias.Compresor;
using QuasaRo.Utilerias.Lector;

namespace TorvaDor.Capturas
{
  public partial class VisorCFDI : RibbonForm
  {

    /// <summary>
    /// Appends one row to dtNomina for a payroll comprobante. Header columns come from comp by
    /// reflection. Money columns are created when first needed, one per perception, deduction or
    /// other-payment key, plus running totals, so the column set grows as more comprobantes are
    /// processed. Earlier rows hold no value in columns added after them. ArmaComprobante calls it
    /// while holding the lock on done, which serialises access to dtNomina.
    /// </summary>
    private void ArmaNomina(csCFDI comp)
    {
      try
      {
        // The table is built once and reused across calls. Only these fixed header columns exist
        // up front, and FECHA and FECHATIMBRADO are typed DateTime so they sort and filter as
        // dates.
        if (this.dtNomina == null)
        {
          this.dtNomina = new DataTable();
          this.dtNomina.Columns.Add("PERIODO");
          this.dtNomina.Columns.Add("VERSION");
          this.dtNomina.Columns.Add("FECHA", typeof (DateTime));
          this.dtNomina.Columns.Add("SERIE");
          this.dtNomina.Columns.Add("FOLIO");
          this.dtNomina.Columns.Add("ESTADO");
          this.dtNomina.Columns.Add("ULTIMOESTADO");
          this.dtNomina.Columns.Add("FECHATIMBRADO", typeof (DateTime));
          this.dtNomina.Columns.Add("UUID");
          this.dtNomina.Columns.Add("RFCEMISOR");
          this.dtNomina.Columns.Add("NOMBREEMISOR");
          this.dtNomina.Columns.Add("RFCRECEPTOR");
          this.dtNomina.Columns.Add("NOMBRERECEPTOR");
          this.dtNomina.Columns.Add("POLIZA");
        }
        // The row stays detached until all values are written, so it can still take values in
        // columns added to the table during this call.
        DataRow row = this.dtNomina.NewRow();
        int idCFDI = 0;
        // Copies each public instance property of csCFDI into the column named by its uppercased
        // name, e.g. NombreEmisor goes to NOMBREEMISOR. Every property not skipped below needs a
        // matching header column, because the DataRow indexer throws ArgumentException for an
        // unknown column name. A new property on csCFDI therefore needs either a column above or a
        // skip case here, and the same in ArmaPagos.
        foreach (PropertyInfo property in typeof (csCFDI).GetProperties(BindingFlags.Instance | BindingFlags.Public))
        {
          switch (property.Name)
          {
            // The properties listed in these cases have no header column in this table and are
            // passed over.
            case "Moneda":
                continue;
            case "IdPoliza":
                continue;
            case "Importes":
                continue;
            case "DIOT2025":
                continue;
            case "TipoDoc":
                continue;
            case "MetodoPago":
                continue;
            case "TipoCambio":
                continue;
            case "FormaPago":
                continue;
            case "Resultado":
                continue;
            case "Total":
                continue;
            case "TipoTercero":
                continue;
            case "TipoOperacion":
                continue;
            case "TipoZonaFronteriza":
                continue;
            // IdCFDI gets no column; it is kept only to look up the stored file below.
            case "IdCFDI":
                idCFDI = Convert.ToInt32(property.GetValue(comp));
                continue;
            default:
              row[property.Name.ToUpper()] = property.GetValue(comp);
              continue;
          }
        }
        // Fetches the stored file for this comprobante and uses only the first returned row. With
        // no rows or a null Archivo, the row is still added with header data only.
        csqlCFDIArchivo csqlCfdiArchivo = new csqlCFDIArchivo();
        using (DataTable dataTable = csqlCfdiArchivo.LeeComprobantesXIdCFDI(idCFDI))
        {
          if (dataTable.Rows.Count > 0)
          {
            DataRow dr = dataTable.Rows[0];
            if (dr["Archivo"] != DBNull.Value)
            {
              // Chooses the reader from the version value just copied into the row. Any version
              // other than 3.3 or 4.0 adds no payroll columns.
              switch (xBasic.AsignaCampo(row, "Version", null))
              {
                case "3.3":
                  // Archivo holds compressed XML, which is decompressed and parsed with the 3.3
                  // reader. Every Nomina complement found is folded into the same row, so a
                  // comprobante with several complements yields one row with summed amounts.
                  QuasaRo.Complementos.Comprobante.Nomina.Nomina[] nominaArray1 = new LectorCfdv33().LeerXml(new Descomprimir().DescomprimirXML((byte[]) dr["Archivo"])).nominas;
                  for (int index = 0; index < nominaArray1.Length; ++index)
                  {
                    QuasaRo.Complementos.Comprobante.Nomina.Nomina nomina = nominaArray1[index];
                    // new Decimal() is zero; importe is reused as scratch for each column written
                    // in this node.
                    Decimal importe = new Decimal();
                    if (nomina.Percepciones != null)
                    {
                      if (nomina.Percepciones.Percepcion.Count > 0)
                      {
                        // Each perception line goes to a column keyed by TipoPercepcion, an
                        // underscore and the uppercased Concepto. Lines with the same key in one
                        // row add up: 100 exempt plus 50 taxed, then 20 plus 0, leave 150 and then
                        // 170 in that column. Only Concepto is uppercased, so concepts differing
                        // only in case share a column while the type text is kept as given.
                        foreach (QuasaRo.Complementos.Comprobante.Nomina.NominaPercepcionesPercepcion percepcion in nomina.Percepciones.Percepcion)
                        {
                          // A key not yet in the table gets a new Decimal column and starts from
                          // this line's amount. Otherwise the value already in this row is read
                          // back through xBasic.AsignaCampo and the amount is added to it.
                          if (!this.dtNomina.Columns.Contains(percepcion.TipoPercepcion + "_" + percepcion.Concepto.ToUpper()))
                          {
                            this.dtNomina.Columns.Add(percepcion.TipoPercepcion + "_" + percepcion.Concepto.ToUpper(), typeof (Decimal));
                            importe = percepcion.ImporteExento + percepcion.ImporteGravado;
                          }
                          else
                          {
                            importe = Convert.ToDecimal(xBasic.AsignaCampo(row, percepcion.TipoPercepcion + "_" + percepcion.Concepto.ToUpper(), null));
                            importe += percepcion.ImporteExento + percepcion.ImporteGravado;
                          }
                          row[percepcion.TipoPercepcion + "_" + percepcion.Concepto.ToUpper()] = importe;
                        }
                      }
                      // TOTALEXENTO and TOTALGRAVADO follow the same create-or-accumulate pattern
                      // per node. They use the totals stated on the Percepciones element, not the
                      // sum of its lines.
                      if (!this.dtNomina.Columns.Contains("TOTALEXENTO"))
                      {
                        this.dtNomina.Columns.Add("TOTALEXENTO", typeof (Decimal));
                        importe = nomina.Percepciones.TotalExento;
                      }
                      else
                      {
                        importe = Convert.ToDecimal(xBasic.AsignaCampo(row, "TOTALEXENTO", null));
                        importe += nomina.Percepciones.TotalExento;
                      }
                      row["TOTALEXENTO"] = importe;
                      if (!this.dtNomina.Columns.Contains("TOTALGRAVADO"))
                      {
                        this.dtNomina.Columns.Add("TOTALGRAVADO", typeof (Decimal));
                        importe = nomina.Percepciones.TotalGravado;
                      }
                      else
                      {
                        importe = Convert.ToDecimal(xBasic.AsignaCampo(row, "TOTALGRAVADO", null));
                        importe += nomina.Percepciones.TotalGravado;
                      }
                      row["TOTALGRAVADO"] = importe;
                      // When TotalPercepciones is absent from the XML (Specified is false), the
                      // node adds zero instead of the property's value.
                      if (!this.dtNomina.Columns.Contains("TOTALPERCEPCIONES"))
                      {
                        this.dtNomina.Columns.Add("TOTALPERCEPCIONES", typeof (Decimal));
                        importe = nomina.TotalPercepcionesSpecified ? nomina.TotalPercepciones : Decimal.Zero;
                      }
                      else
                      {
                        importe = Convert.ToDecimal(xBasic.AsignaCampo(row, "TOTALPERCEPCIONES", null));
                        importe += nomina.TotalPercepcionesSpecified ? nomina.TotalPercepciones : Decimal.Zero;
                      }
                      row["TOTALPERCEPCIONES"] = importe;
                    }
                    else
                    {
                      // A node without Percepciones still makes sure TOTALPERCEPCIONES exists and
                      // holds a number, because TOTALNETO reads it below. TOTALEXENTO and
                      // TOTALGRAVADO are not created on this path.
                      if (!this.dtNomina.Columns.Contains("TOTALPERCEPCIONES"))
                        this.dtNomina.Columns.Add("TOTALPERCEPCIONES", typeof (Decimal));
                      row["TOTALPERCEPCIONES"] = 0;
                    }
                    // Deductions mirror the perceptions: per-key columns built from TipoDeduccion
                    // and Concepto and summed from Importe. TOTALDEDUCCIONES takes the node total,
                    // or zero when that total is not specified.
                    if (nomina.Deducciones != null)
                    {
                      if (nomina.Deducciones.Deduccion.Count > 0)
                      {
                        foreach (QuasaRo.Complementos.Comprobante.Nomina.NominaDeduccionesDeduccion deduccion in nomina.Deducciones.Deduccion)
                        {
                          if (!this.dtNomina.Columns.Contains(deduccion.TipoDeduccion + "_" + deduccion.Concepto.ToUpper()))
                          {
                            this.dtNomina.Columns.Add(deduccion.TipoDeduccion + "_" + deduccion.Concepto.ToUpper(), typeof (Decimal));
                            importe = deduccion.Importe;
                          }
                          else
                          {
                            importe = Convert.ToDecimal(xBasic.AsignaCampo(row, deduccion.TipoDeduccion + "_" + deduccion.Concepto.ToUpper(), null));
                            importe += deduccion.Importe;
                          }
                          row[deduccion.TipoDeduccion + "_" + deduccion.Concepto.ToUpper()] = importe;
                        }
                      }
                      if (!this.dtNomina.Columns.Contains("TOTALDEDUCCIONES"))
                      {
                        this.dtNomina.Columns.Add("TOTALDEDUCCIONES", typeof (Decimal));
                        importe = nomina.TotalDeduccionesSpecified ? nomina.TotalDeducciones : Decimal.Zero;
                      }
                      else
                      {
                        importe = Convert.ToDecimal(xBasic.AsignaCampo(row, "TOTALDEDUCCIONES", null));
                        importe += nomina.TotalDeduccionesSpecified ? nomina.TotalDeducciones : Decimal.Zero;
                      }
                      row["TOTALDEDUCCIONES"] = importe;
                    }
                    else
                    {
                      if (!this.dtNomina.Columns.Contains("TOTALDEDUCCIONES"))
                        this.dtNomina.Columns.Add("TOTALDEDUCCIONES", typeof (Decimal));
                      row["TOTALDEDUCCIONES"] = 0;
                    }
                    // OtrosPagos is a list held directly on the node rather than inside a wrapper
                    // element. Its keys use TipoOtroPago and its total goes to TOTALOTROSPAGOS,
                    // handled the same way as deductions.
                    if (nomina.OtrosPagos != null)
                    {
                      if (nomina.OtrosPagos.Count > 0)
                      {
                        foreach (QuasaRo.Complementos.Comprobante.Nomina.NominaOtroPago otrosPago in nomina.OtrosPagos)
                        {
                          if (!this.dtNomina.Columns.Contains(otrosPago.TipoOtroPago + "_" + otrosPago.Concepto.ToUpper()))
                          {
                            this.dtNomina.Columns.Add(otrosPago.TipoOtroPago + "_" + otrosPago.Concepto.ToUpper(), typeof (Decimal));
                            importe = otrosPago.Importe;
                          }
                          else
                          {
                            importe = Convert.ToDecimal(xBasic.AsignaCampo(row, otrosPago.TipoOtroPago + "_" + otrosPago.Concepto.ToUpper(), null));
                            importe += otrosPago.Importe;
                          }
                          row[otrosPago.TipoOtroPago + "_" + otrosPago.Concepto.ToUpper()] = importe;
                        }
                      }
                      if (!this.dtNomina.Columns.Contains("TOTALOTROSPAGOS"))
                      {
                        this.dtNomina.Columns.Add("TOTALOTROSPAGOS", typeof (Decimal));
                        importe = nomina.TotalOtrosPagosSpecified ? nomina.TotalOtrosPagos : Decimal.Zero;
                      }
                      else
                      {
                        importe = Convert.ToDecimal(xBasic.AsignaCampo(row, "TOTALOTROSPAGOS", null));
                        importe += nomina.TotalOtrosPagosSpecified ? nomina.TotalOtrosPagos : Decimal.Zero;
                      }
                      row["TOTALOTROSPAGOS"] = importe;
                    }
                    else
                    {
                      if (!this.dtNomina.Columns.Contains("TOTALOTROSPAGOS"))
                        this.dtNomina.Columns.Add("TOTALOTROSPAGOS", typeof (Decimal));
                      row["TOTALOTROSPAGOS"] = 0;
                    }
                    // TOTALNETO is perceptions plus other payments minus deductions, computed from
                    // the running row totals. From the second Nomina node on, those totals already
                    // include the earlier nodes, so the net is recomputed from them, not added. For
                    // example, nodes netting 100 and then 50 give 100 and then 150.
                    if (!this.dtNomina.Columns.Contains("TOTALNETO"))
                      this.dtNomina.Columns.Add("TOTALNETO", typeof (Decimal));
                    row["TOTALNETO"] = Convert.ToDecimal(xBasic.AsignaCampo(row, "TOTALPERCEPCIONES", null)) + Convert.ToDecimal(xBasic.AsignaCampo(row, "TOTALOTROSPAGOS", null)) - Convert.ToDecimal(xBasic.AsignaCampo(row, "TOTALDEDUCCIONES", null));
                  }
                  break;
                case "4.0":
                  // The 4.0 branch repeats the 3.3 steps except that it parses with LectorCfdv40.
                  // Both readers return the same Nomina type, so any change to the column logic
                  // has to be made in both branches.
                  QuasaRo.Complementos.Comprobante.Nomina.Nomina[] nominaArray2 = new LectorCfdv40().LeerXml(new Descomprimir().DescomprimirXML((byte[]) dr["Archivo"])).nominas;
                  for (int index = 0; index < nominaArray2.Length; ++index)
                  {
                    QuasaRo.Complementos.Comprobante.Nomina.Nomina nomina = nominaArray2[index];
                    Decimal importe = new Decimal();
                    if (nomina.Percepciones != null)
                    {
                      if (nomina.Percepciones.Percepcion.Count > 0)
                      {
                        foreach (QuasaRo.Complementos.Comprobante.Nomina.NominaPercepcionesPercepcion percepcion in nomina.Percepciones.Percepcion)
                        {
                          if (!this.dtNomina.Columns.Contains(percepcion.TipoPercepcion + "_" + percepcion.Concepto.ToUpper()))
                          {
                            this.dtNomina.Columns.Add(percepcion.TipoPercepcion + "_" + percepcion.Concepto.ToUpper(), typeof (Decimal));
                            importe = percepcion.ImporteExento + percepcion.ImporteGravado;
                          }
                          else
                          {
                            importe = Convert.ToDecimal(xBasic.AsignaCampo(row, percepcion.TipoPercepcion + "_" + percepcion.Concepto.ToUpper(), null));
                            importe += percepcion.ImporteExento + percepcion.ImporteGravado;
                          }
                          row[percepcion.TipoPercepcion + "_" + percepcion.Concepto.ToUpper()] = importe;
                        }
                      }
                      if (!this.dtNomina.Columns.Contains("TOTALEXENTO"))
                      {
                        this.dtNomina.Columns.Add("TOTALEXENTO", typeof (Decimal));
                        importe = nomina.Percepciones.TotalExento;
                      }
                      else
                      {
                        importe = Convert.ToDecimal(xBasic.AsignaCampo(row, "TOTALEXENTO", null));
                        importe += nomina.Percepciones.TotalExento;
                      }
                      row["TOTALEXENTO"] = importe;
                      if (!this.dtNomina.Columns.Contains("TOTALGRAVADO"))
                      {
                        this.dtNomina.Columns.Add("TOTALGRAVADO", typeof (Decimal));
                        importe = nomina.Percepciones.TotalGravado;
                      }
                      else
                      {
                        importe = Convert.ToDecimal(xBasic.AsignaCampo(row, "TOTALGRAVADO", null));
                        importe += nomina.Percepciones.TotalGravado;
                      }
                      row["TOTALGRAVADO"] = importe;
                      if (!this.dtNomina.Columns.Contains("TOTALPERCEPCIONES"))
                      {
                        this.dtNomina.Columns.Add("TOTALPERCEPCIONES", typeof (Decimal));
                        importe = nomina.TotalPercepcionesSpecified ? nomina.TotalPercepciones : Decimal.Zero;
                      }
                      else
                      {
                        importe = Convert.ToDecimal(xBasic.AsignaCampo(row, "TOTALPERCEPCIONES", null));
                        importe += nomina.TotalPercepcionesSpecified ? nomina.TotalPercepciones : Decimal.Zero;
                      }
                      row["TOTALPERCEPCIONES"] = importe;
                    }
                    else
                    {
                      if (!this.dtNomina.Columns.Contains("TOTALPERCEPCIONES"))
                        this.dtNomina.Columns.Add("TOTALPERCEPCIONES", typeof (Decimal));
                      row["TOTALPERCEPCIONES"] = 0;
                    }
                    if (nomina.Deducciones != null)
                    {
                      if (nomina.Deducciones.Deduccion.Count > 0)
                      {
                        foreach (QuasaRo.Complementos.Comprobante.Nomina.NominaDeduccionesDeduccion deduccion in nomina.Deducciones.Deduccion)
                        {
                          if (!this.dtNomina.Columns.Contains(deduccion.TipoDeduccion + "_" + deduccion.Concepto.ToUpper()))
                          {
                            this.dtNomina.Columns.Add(deduccion.TipoDeduccion + "_" + deduccion.Concepto.ToUpper(), typeof (Decimal));
                            importe = deduccion.Importe;
                          }
                          else
                          {
                            importe = Convert.ToDecimal(xBasic.AsignaCampo(row, deduccion.TipoDeduccion + "_" + deduccion.Concepto.ToUpper(), null));
                            importe += deduccion.Importe;
                          }
                          row[deduccion.TipoDeduccion + "_" + deduccion.Concepto.ToUpper()] = importe;
                        }
                      }
                      if (!this.dtNomina.Columns.Contains("TOTALDEDUCCIONES"))
                      {
                        this.dtNomina.Columns.Add("TOTALDEDUCCIONES", typeof (Decimal));
                        importe = nomina.TotalDeduccionesSpecified ? nomina.TotalDeducciones : Decimal.Zero;
                      }
                      else
                      {
                        importe = Convert.ToDecimal(xBasic.AsignaCampo(row, "TOTALDEDUCCIONES", null));
                        importe += nomina.TotalDeduccionesSpecified ? nomina.TotalDeducciones : Decimal.Zero;
                      }
                      row["TOTALDEDUCCIONES"] = importe;
                    }
                    else
                    {
                      if (!this.dtNomina.Columns.Contains("TOTALDEDUCCIONES"))
                        this.dtNomina.Columns.Add("TOTALDEDUCCIONES", typeof (Decimal));
                      row["TOTALDEDUCCIONES"] = 0;
                    }
                    if (nomina.OtrosPagos != null)
                    {
                      if (nomina.OtrosPagos.Count > 0)
                      {
                        foreach (QuasaRo.Complementos.Comprobante.Nomina.NominaOtroPago otrosPago in nomina.OtrosPagos)
                        {
                          if (!this.dtNomina.Columns.Contains(otrosPago.TipoOtroPago + "_" + otrosPago.Concepto.ToUpper()))
                          {
                            this.dtNomina.Columns.Add(otrosPago.TipoOtroPago + "_" + otrosPago.Concepto.ToUpper(), typeof (Decimal));
                            importe = otrosPago.Importe;
                          }
                          else
                          {
                            importe = Convert.ToDecimal(xBasic.AsignaCampo(row, otrosPago.TipoOtroPago + "_" + otrosPago.Concepto.ToUpper(), null));
                            importe += otrosPago.Importe;
                          }
                          row[otrosPago.TipoOtroPago + "_" + otrosPago.Concepto.ToUpper()] = importe;
                        }
                      }
                      if (!this.dtNomina.Columns.Contains("TOTALOTROSPAGOS"))
                      {
                        this.dtNomina.Columns.Add("TOTALOTROSPAGOS", typeof (Decimal));
                        importe = nomina.TotalOtrosPagosSpecified ? nomina.TotalOtrosPagos : Decimal.Zero;
                      }
                      else
                      {
                        importe = Convert.ToDecimal(xBasic.AsignaCampo(row, "TOTALOTROSPAGOS", null));
                        importe += nomina.TotalOtrosPagosSpecified ? nomina.TotalOtrosPagos : Decimal.Zero;
                      }
                      row["TOTALOTROSPAGOS"] = importe;
                    }
                    else
                    {
                      if (!this.dtNomina.Columns.Contains("TOTALOTROSPAGOS"))
                        this.dtNomina.Columns.Add("TOTALOTROSPAGOS", typeof (Decimal));
                      row["TOTALOTROSPAGOS"] = 0;
                    }
                    if (!this.dtNomina.Columns.Contains("TOTALNETO"))
                      this.dtNomina.Columns.Add("TOTALNETO", typeof (Decimal));
                    row["TOTALNETO"] = Convert.ToDecimal(xBasic.AsignaCampo(row, "TOTALPERCEPCIONES", null)) + Convert.ToDecimal(xBasic.AsignaCampo(row, "TOTALOTROSPAGOS", null)) - Convert.ToDecimal(xBasic.AsignaCampo(row, "TOTALDEDUCCIONES", null));
                  }
                  break;
              }
            }
          }
        }
        // Attached only now, after every value, including those in columns added during this call,
        // has been written.
        this.dtNomina.Rows.Add(row);
      }
      catch (Exception ex)
      {
        // Any failure, whether from reflection, the query, decompression or parsing, is rethrown
        // as a plain Exception carrying only the message. Callers see neither the original
        // exception type nor its stack trace.
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Appends one row to dtPagos for a payment comprobante. The row has the same reflected header
    /// columns as ArmaNomina, followed by a currency, exchange rate and amount for each payment in
    /// the complement. ArmaComprobante calls it under the lock on done.
    /// </summary>
    private void ArmaPagos(csCFDI comp)
    {
      try
      {
        // Same fixed header columns as dtNomina; the reflection loop below depends on these names
        // as well.
        if (this.dtPagos == null)
        {
          this.dtPagos = new DataTable();
          this.dtPagos.Columns.Add("PERIODO");
          this.dtPagos.Columns.Add("VERSION");
          this.dtPagos.Columns.Add("FECHA", typeof (DateTime));
          this.dtPagos.Columns.Add("SERIE");
          this.dtPagos.Columns.Add("FOLIO");
          this.dtPagos.Columns.Add("ESTADO");
          this.dtPagos.Columns.Add("ULTIMOESTADO");
          this.dtPagos.Columns.Add("FECHATIMBRADO", typeof (DateTime));
          this.dtPagos.Columns.Add("UUID");
          this.dtPagos.Columns.Add("RFCEMISOR");
          this.dtPagos.Columns.Add("NOMBREEMISOR");
          this.dtPagos.Columns.Add("RFCRECEPTOR");
          this.dtPagos.Columns.Add("NOMBRERECEPTOR");
          this.dtPagos.Columns.Add("POLIZA");
        }
        // Kept detached until the end so it can receive values in payment columns added during
        // this call.
        DataRow row = this.dtPagos.NewRow();
        int idCFDI = 0;
        foreach (PropertyInfo property in typeof (csCFDI).GetProperties(BindingFlags.Instance | BindingFlags.Public))
        {
          switch (property.Name)
          {
            case "Moneda":
                continue;
            case "IdPoliza":
                continue;
            case "Importes":
                continue;
            case "DIOT2025":
                continue;
            case "TipoDoc":
                continue;
            case "MetodoPago":
                continue;
            case "TipoCambio":
                continue;
            case "FormaPago":
                continue;
            case "Resultado":
                continue;
            case "Total":
                continue;
            case "TipoTercero":
                continue;
            case "TipoOperacion":
                continue;
            case "TipoZonaFronteriza":
                continue;
            case "IdCFDI":
                idCFDI = Convert.ToInt32(property.GetValue(comp));
                continue;
            default:
              row[property.Name.ToUpper()] = property.GetValue(comp);
              continue;
          }
        }
        // As in ArmaNomina, only the first returned row is used, and without a file the row
        // carries header data only.
        csqlCFDIArchivo csqlCfdiArchivo = new csqlCFDIArchivo();
        using (DataTable dataTable = csqlCfdiArchivo.LeeComprobantesXIdCFDI(idCFDI))
        {
          if (dataTable.Rows.Count > 0)
          {
            DataRow dr = dataTable.Rows[0];
            if (dr["Archivo"] != DBNull.Value)
            {
              switch (xBasic.AsignaCampo(row, "Version", null))
              {
                case "3.3":
                  // Version 3.3 documents use the Pagos 1.0 complement types read from pagos; 4.0
                  // documents use the Pagos 2.0 types read from pagos20.
                  QuasaRo.Complementos.Comprobante.Pagos10.Pagos[] pagosArray1 = new LectorCfdv33().LeerXml(new Descomprimir().DescomprimirXML((byte[]) dr["Archivo"])).pagos;
                  for (int index = 0; index < pagosArray1.Length; ++index)
                  {
                    QuasaRo.Complementos.Comprobante.Pagos10.Pagos pagos = pagosArray1[index];
                    // Payments are numbered from 1 in document order, and each position n gets
                    // MONEDAPAGOn, TIPOCAMBIOPAGOn and MONTOPAGOn. A position's columns are
                    // created the first time any comprobante reaches it, so one document with
                    // three payments after earlier one-payment documents adds positions 2 and 3.
                    // The counter restarts at 1 for each Pagos complement, so a later complement
                    // writes into the same numbered columns.
                    int numPago = 1;
                    foreach (QuasaRo.Complementos.Comprobante.Pagos10.PagosPago pago in pagos.Pago)
                    {
                      // Only MONEDAPAGOn is checked, because the three columns for a position are
                      // always added together.
                      if (!this.dtPagos.Columns.Contains("MONEDAPAGO" + numPago.ToString()))
                      {
                        this.dtPagos.Columns.Add("MONEDAPAGO" + numPago.ToString());
                        this.dtPagos.Columns.Add("TIPOCAMBIOPAGO" + numPago.ToString(), typeof (Decimal));
                        this.dtPagos.Columns.Add("MONTOPAGO" + numPago.ToString(), typeof (Decimal));
                      }
                      row["MONEDAPAGO" + numPago.ToString()] = pago.MonedaP;
                      // A payment without TipoCambioP records an exchange rate of 1.
                      if (!pago.TipoCambioPSpecified)
                        row["TIPOCAMBIOPAGO" + numPago.ToString()] = 1;
                      else
                        row["TIPOCAMBIOPAGO" + numPago.ToString()] = pago.TipoCambioP;
                      // The amount is stored as given in the payment's own currency; it is not
                      // multiplied by the exchange rate.
                      row["MONTOPAGO" + numPago.ToString()] = pago.Monto;
                      ++numPago;
                    }
                  }
                  break;
                case "4.0":
                  // Same numbering and defaults as the 3.3 branch, using the Pagos 2.0 types.
                  QuasaRo.Complementos.Comprobante.Pagos20.Pagos[] pagosArray2 = new LectorCfdv40().LeerXml(new Descomprimir().DescomprimirXML((byte[]) dr["Archivo"])).pagos20;
                  for (int index = 0; index < pagosArray2.Length; ++index)
                  {
                    QuasaRo.Complementos.Comprobante.Pagos20.Pagos pagos = pagosArray2[index];
                    int numPago = 1;
                    foreach (QuasaRo.Complementos.Comprobante.Pagos20.PagosPago pago in pagos.Pago)
                    {
                      if (!this.dtPagos.Columns.Contains("MONEDAPAGO" + numPago.ToString()))
                      {
                        this.dtPagos.Columns.Add("MONEDAPAGO" + numPago.ToString());
                        this.dtPagos.Columns.Add("TIPOCAMBIOPAGO" + numPago.ToString(), typeof (Decimal));
                        this.dtPagos.Columns.Add("MONTOPAGO" + numPago.ToString(), typeof (Decimal));
                      }
                      row["MONEDAPAGO" + numPago.ToString()] = pago.MonedaP;
                      if (!pago.TipoCambioPSpecified)
                        row["TIPOCAMBIOPAGO" + numPago.ToString()] = 1;
                      else
                        row["TIPOCAMBIOPAGO" + numPago.ToString()] = pago.TipoCambioP;
                      row["MONTOPAGO" + numPago.ToString()] = pago.Monto;
                      ++numPago;
                    }
                  }
                  break;
              }
            }
          }
        }
        // Attached after all payment columns for this row have been written.
        this.dtPagos.Rows.Add(row);
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Builds a csCFDI from one query row, optionally refreshes its status, records it in the
    /// shared lists and passes it to the builder for its document type. Shared lists and per-type
    /// tables are touched only inside lock(this.done). Status verification, and XML parsing for
    /// INGRESO and EGRESO, run outside that lock. The finally block signals done once per call,
    /// including when an exception is thrown.
    /// </summary>
    private void ArmaComprobante(bool checarEstado, DataRow dr, csCFDI comp)
    {
      try
      {
        // Each column is read through xBasic.AsignaCampo and converted here. The stored Estado
        // becomes UltimoEstado, while Estado is set below from a fresh check or a fixed
        // placeholder.
        comp.IdCFDI = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdCFDI", null));
        comp.Periodo = xBasic.AsignaCampo(dr, "Periodo", null);
        comp.Version = xBasic.AsignaCampo(dr, "Version", null);
        comp.UUID = xBasic.AsignaCampo(dr, "UUID", null);
        comp.UltimoEstado = xBasic.AsignaCampo(dr, "Estado", null);
        comp.IdPoliza = Convert.ToInt32(xBasic.AsignaCampo(dr, "IdPoliza", null));
        comp.Poliza = xBasic.AsignaCampo(dr, "FolioPoliza", null);
        // Maps the one-letter type code to the label used by the second switch and by the type
        // list. Any other code leaves comp.TipoDoc unchanged, and such a comprobante then reaches
        // none of the builders below.
        string str = xBasic.AsignaCampo(dr, "TipoDoc", null);
        switch (str)
        {
          case "I":
            comp.TipoDoc = "INGRESO";
            break;
          case "E":
            comp.TipoDoc = "EGRESO";
            break;
          case "P":
            comp.TipoDoc = "PAGO";
            break;
          case "N":
            comp.TipoDoc = "NÓMINA";
            break;
        }
        comp.Serie = xBasic.AsignaCampo(dr, "Serie", null);
        comp.Folio = xBasic.AsignaCampo(dr, "Folio", null);
        comp.RFCEmisor = xBasic.AsignaCampo(dr, "RFCEmisor", null);
        comp.NombreEmisor = xBasic.AsignaCampo(dr, "NombreEmisor", null);
        comp.RFCReceptor = xBasic.AsignaCampo(dr, "RFCReceptor", null);
        comp.NombreReceptor = xBasic.AsignaCampo(dr, "NombreReceptor", null);
        // Dates and numbers are converted with Convert, which parses text values using the current
        // culture.
        comp.Fecha = Convert.ToDateTime(xBasic.AsignaCampo(dr, "Fecha", null));
        comp.Moneda = xBasic.AsignaCampo(dr, "Moneda", null);
        comp.TipoCambio = Convert.ToDecimal(xBasic.AsignaCampo(dr, "TipoCambio", null));
        comp.FechaTimbrado = Convert.ToDateTime(xBasic.AsignaCampo(dr, "FechaTimbrado", null));
        comp.Total = Convert.ToDecimal(xBasic.AsignaCampo(dr, "Total", null));
        // With checarEstado set, the status is requested from FachadaSat.VerificarCfdi using the
        // total, both RFCs and the UUID. The status is the text from 8 characters past the start
        // of "Estado:" (the label plus one character) to the end of the reply, uppercased. A reply
        // ending in "Estado: Vigente" gives "VIGENTE".
        if (checarEstado)
        {
          string respuesta = QuasaRo.WebServices.Sat.FachadaSat.VerificarCfdi(comp.Total, comp.RFCEmisor, comp.RFCReceptor, comp.UUID);
          int inicio = respuesta.IndexOf("Estado:") + 8;
          comp.Estado = respuesta.Substring(inicio).ToUpper();
        }
        else
          comp.Estado = "SIN VERIFICAR";
        // done is the lock object for every shared collection and table. The type list keeps each
        // label once, in the order first seen.
        lock (this.done)
        {
          this.lstComprobantes.Add(comp);
          if (!this.lstTiposComprobantes.Contains(comp.TipoDoc))
            this.lstTiposComprobantes.Add(comp.TipoDoc);
        }
        str = comp.TipoDoc;
        // Dispatches on the label set above. Each builder runs inside lock(this.done) because it
        // writes to shared tables; the break inside each lock releases the lock and then leaves
        // the switch.
        switch (str)
        {
          case "INGRESO":
            // For income and expense documents, the payment method and form come from the stored
            // XML, not from the query row; without a file they stay unset. Only "3.3" selects the
            // 3.3 reader, and every other version is parsed as 4.0.
            if (dr["Archivo"] != DBNull.Value)
            {
              byte[] xml = new Descomprimir().DescomprimirXML((byte[]) dr["Archivo"]);
              if (comp.Version == "3.3")
              {
                ResumenCfdv33 resumenCfdv33 = new LectorCfdv33().LeerXml(xml);
                comp.MetodoPago = resumenCfdv33.metodoDePago;
                comp.FormaPago = resumenCfdv33.formaPago;
              }
              else
              {
                ResumenCfdv40 resumenCfdv40 = new LectorCfdv40().LeerXml(xml);
                comp.MetodoPago = resumenCfdv40.metodoDePago;
                comp.FormaPago = resumenCfdv40.formaPago;
              }
            }
            // Decompression and parsing above run outside the lock, so only the table update is
            // serialised.
            lock (this.done)
            {
              this.ArmaIngresos(comp);
              break;
            }
          // Handled like INGRESO, ending in ArmaEgresos.
          case "EGRESO":
            if (dr["Archivo"] != DBNull.Value)
            {
              byte[] xml = new Descomprimir().DescomprimirXML((byte[]) dr["Archivo"]);
              if (comp.Version == "3.3")
              {
                ResumenCfdv33 resumenCfdv33 = new LectorCfdv33().LeerXml(xml);
                comp.MetodoPago = resumenCfdv33.metodoDePago;
                comp.FormaPago = resumenCfdv33.formaPago;
              }
              else
              {
                ResumenCfdv40 resumenCfdv40 = new LectorCfdv40().LeerXml(xml);
                comp.MetodoPago = resumenCfdv40.metodoDePago;
                comp.FormaPago = resumenCfdv40.formaPago;
              }
            }
            lock (this.done)
            {
              this.ArmaEgresos(comp);
              break;
            }
          // The payroll and payment builders read their own stored XML inside the lock, so no file
          // is opened at this point.
          case "NÓMINA":
            lock (this.done)
            {
              this.ArmaNomina(comp);
              break;
            }
          case "PAGO":
            lock (this.done)
            {
              this.ArmaPagos(comp);
              break;
            }
        }
      }
      catch (Exception ex)
      {
        // Rethrown as a plain Exception with only the message; the finally block still signals
        // done before the exception leaves the method.
        throw new Exception(ex.Message);
      }
      finally
      {
        // Runs on success and on failure alike, so done is signalled once for every call to
        // ArmaComprobante.
        this.done.Signal();
      }
    }
  }
}
