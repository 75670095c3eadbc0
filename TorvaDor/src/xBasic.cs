/*
 * Static helpers shared by WinForms screens: they read DataRow fields into strings with defaults
 * by column type, build SQL and report parameter lists from raw values or controls, clear and
 * validate input controls through an ErrorProvider, and test text against fixed patterns. Database
 * helpers fetch folio, period, RFC and CFDI rows through data-access classes and read them back
 * through AsignaCampo, so its fallback values decide what those helpers return for null or empty
 * columns. Several methods read shared state from csGlobal (connection, current period id, company
 * RFC, account level widths), which must be filled before they are called. Other members perform
 * symmetric DES text encryption, binary serialization of configuration objects, image resizing to
 * JPEG bytes, DataGridView row navigation and assembly-attribute lookup.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Data;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;
using SPC;
using System.Text.RegularExpressions;
using System.Reflection;
using Dbase;

/// <summary>
/// Holds only static members and no fields of its own; any state it relies on lives in csGlobal.
/// </summary>
public class xBasic
{
	/// <summary>
	/// Returns true only for a non-null, non-DBNull value whose text has content after trimming;
	/// for example 0 gives true, while "   " and DBNull.Value give false.
	/// </summary>
	public static bool ComprobarCampo(object Campo)
	{
		// Starts true, and each failing check below turns it false.
		bool Retorno = true;        //--   Si       No
		if (Campo != null) {
			if (Convert.IsDBNull(Campo)) {
				Retorno = false;
			} else if (Campo.ToString().Trim().Length == 0) {
				Retorno = false;
			}
		} else {
			Retorno = false;
		}
		
		return Retorno;
	}
		
	/// <summary>
	/// Reads a column as text and falls back to a default chosen by column type when the value is
	/// missing, null or blank; if a DateTimePicker is passed, it also loads the picker with the
	/// date and returns the date reformatted.
	/// </summary>
	public static string AsignaCampo(DataRow Reg, string NomCampo, object sender)
	{
		// Sentinel for "nothing read yet"; the catch block only fills a default while the buffer
		// still holds it.
		string Buffer = "**-Error-**";
		try {
			if (xBasic.ComprobarCampo(Reg[NomCampo])) {
				Buffer = Reg[NomCampo].ToString();
			} else {
				// Throwing here sends DBNull, null and blank values into the same catch as a
				// missing column, so both get the type default.
				throw new ArgumentException("valor no válido", NomCampo);
			}
	
		} catch (Exception) {
			if (Buffer == "**-Error-**") {
				// Reg[NomCampo] throws for an unknown column, and Columns[name] returns null,
				// which tells that case apart from an empty value; an unknown column is the one
				// case that reaches the caller as an exception.
				if (Reg.Table.Columns[NomCampo] == null) {
					throw new Exception("El campo " + NomCampo + " no existe en la colección de datos");
				} else {
					// Text columns default to an empty string.
					if (Reg.Table.Columns[NomCampo].DataType == typeof(char) || Reg.Table.Columns[NomCampo].DataType == typeof(string)) {
						Buffer = string.Empty;
					} else if (Reg.Table.Columns[NomCampo].DataType == typeof(DateTime)) {
						// DateTime.MinValue is written with the current culture's format, so the
						// Convert.ToDateTime below can parse it back under the same culture.
						DateTime fecha = DateTime.MinValue;
						Buffer = fecha.ToString();
					} else if (Reg.Table.Columns[NomCampo].DataType == typeof(bool)) {
						Buffer = "False";
					} else {
						// Numeric and any other types default to "0", so callers that run
						// Convert.ToInt32 or ToDecimal on the result get zero for a null number.
						Buffer = "0";
					}
				}
			}
		}
		
		// This runs after the default logic, so a picker also receives the default date when the
		// column is empty.
		if (sender is DateTimePicker) {
			DateTime Fecha = Convert.ToDateTime(Buffer);
			// Setting a DateTimePicker Value below MinDate throws, so earlier dates, including the
			// MinValue default, are raised to the picker's minimum first.
			if (Fecha < ((DateTimePicker)sender).MinDate) {
				Fecha = ((DateTimePicker)sender).MinDate;
			}
			((DateTimePicker)sender).Value = Fecha;
			// The output has no zero padding: day 5 of month 3 gives "5/3/" followed by the year.
			Buffer = Fecha.Day.ToString() + "/" + Fecha.Month.ToString() + "/" + Fecha.Year.ToString();
		}
	
		return Buffer;
	}
	
	/// <summary>
	/// Passing a null sender means no control is touched and the text comes back unchanged.
	/// </summary>
	public static string AsignaCampo(DataRow Reg, string NomCampo)
	{
		return AsignaCampo(Reg, NomCampo, null);
	}
	
	/// <summary>
	/// Walks the control tree depth-first and resets each editor it recognises to an empty state,
	/// leaving other controls as they are.
	/// </summary>
	public static void LimpiaControles(Control Page)
	{
		foreach (Control ctr in Page.Controls) {
			// DevExpress editors are cleared through EditValue; the continue skips the type checks
			// and the recursion into their inner child controls.
			if (ctr is DevExpress.XtraEditors.BaseEdit) {
				((DevExpress.XtraEditors.BaseEdit)ctr).EditValue = null;
				continue;
			}
			// txtBox is tested before TextBoxBase so that LimpiaTextBox clears its Valor as well
			// as its Text.
			if (ctr is txtBox) {
				LimpiaTextBox((txtBox)ctr);
			} else if (ctr is TextBoxBase) {
				// TextBoxBase covers TextBox, MaskedTextBox and RichTextBox in a single branch.
				ctr.Text = string.Empty;
			} else if (ctr is ComboBox) {
				((ComboBox)ctr).SelectedIndex = -1;
			} else if (ctr is CheckBox) {
				((CheckBox)ctr).Checked = false;
			}
			// Containers such as panels and group boxes are descended into, so nested editors are
			// cleared too.
			if (ctr.HasChildren) {
				LimpiaControles(ctr);
			}
		}
	}
	
	/// <summary>
	/// Adds one SqlParameter per call, converting a raw value or reading a control's current
	/// content, then sets the new parameter's direction; it returns the same list it was given so
	/// that calls can be chained or ignored.
	/// </summary>
	public static List<SqlParameter> AsignaParams(string nomParametro, object sender, string direccion, List<SqlParameter> listaParams)
	{
		// The count taken before any branch runs shows whether some typed branch already added a
		// parameter, which the fallback below depends on.
		int cuentaInicial = listaParams.Count;
		if (sender is byte) {
			byte valor;
			if (byte.TryParse(sender.ToString(), out valor)) {
				listaParams.Add(new SqlParameter(nomParametro, valor));
			} else {
				listaParams.Add(new SqlParameter(nomParametro, SqlDbType.BigInt));
			}
		}
	
		if (sender is int) {
			int valor;
			if (int.TryParse(sender.ToString(), out valor)) {
				listaParams.Add(new SqlParameter(nomParametro, valor));
			} else {
				listaParams.Add(new SqlParameter(nomParametro, SqlDbType.BigInt));
			}
		}
	
		if (sender is decimal) {
			decimal valor;
			if (decimal.TryParse(sender.ToString(), out valor)) {
				listaParams.Add(new SqlParameter(nomParametro, valor));
			} else {
				listaParams.Add(new SqlParameter(nomParametro, SqlDbType.BigInt));
			}
		}
	
		if (sender is string) {
			if ((string)sender != null) {
				listaParams.Add(new SqlParameter(nomParametro, (string)sender));
			} else {
				listaParams.Add(new SqlParameter(nomParametro, string.Empty));
			}
		}
		if (sender is StringBuilder) {
			if ((StringBuilder)sender != null) {
				listaParams.Add(new SqlParameter(nomParametro, ((StringBuilder)sender).ToString()));
			} else {
				listaParams.Add(new SqlParameter(nomParametro, string.Empty));
			}
		}
	
		if (sender is bool) {
			listaParams.Add(new SqlParameter(nomParametro, (bool)sender));
		}
	
		// Whitespace-only text is trimmed to an empty string; non-empty text is sent trimmed but
		// keeps its case.
		if ((sender is TextBox)) {
			if ((sender as TextBox).Text.Length > 0) {
				listaParams.Add(new SqlParameter(nomParametro, (sender as TextBox).Text.Trim()));
			} else {
				listaParams.Add(new SqlParameter(nomParametro, string.Empty));
			}
		}
		if ((sender is DevExpress.XtraEditors.TextEdit)) {
			// The EditValue object itself is passed on, not its text, so SqlParameter infers the
			// SQL type from the value's runtime type.
			if ((sender as DevExpress.XtraEditors.TextEdit).EditValue != null && (sender as DevExpress.XtraEditors.TextEdit).EditValue.ToString().Length > 0) {
				listaParams.Add(new SqlParameter(nomParametro, (sender as DevExpress.XtraEditors.TextEdit).EditValue));
			} else {
				listaParams.Add(new SqlParameter(nomParametro, string.Empty));
			}
		}
	
		if ((sender is MaskedTextBox)) {
			if ((sender as MaskedTextBox).Text.Length > 0) {
				listaParams.Add(new SqlParameter(nomParametro, (sender as MaskedTextBox).Text.Trim()));
			} else {
				listaParams.Add(new SqlParameter(nomParametro, string.Empty));
			}
		}
	
		if ((sender is RichTextBox)) {
			if ((sender as RichTextBox).Text.Length > 0) {
				// RichTextBox content is upper-cased as well as trimmed, unlike the plain TextBox
				// branch.
				listaParams.Add(new SqlParameter(nomParametro, (sender as RichTextBox).Text.Trim().ToUpper()));
			} else {
				listaParams.Add(new SqlParameter(nomParametro, string.Empty));
			}
		}
		
		if ((sender is CheckBox)) {
			listaParams.Add(new SqlParameter(nomParametro, (sender as CheckBox).Checked));
		}
		
		if ((sender is ComboBox)) {
			if (((ComboBox)sender).Text.Length > 0) {
				listaParams.Add(new SqlParameter(nomParametro, ((ComboBox)sender).Text.Trim()));
			} else {
				listaParams.Add(new SqlParameter(nomParametro, string.Empty));
			}
		}
		
		// Time-format pickers send the current culture's long time string; every other format
		// sends yyyyMMdd text, so day 5 of month 3 becomes the year followed by "0305".
		if ((sender is DateTimePicker)) {
			if (((DateTimePicker)sender).Value.ToString().Length > 0) {
				if (((DateTimePicker)sender).Format == DateTimePickerFormat.Time) {
					listaParams.Add(new SqlParameter(nomParametro, ((DateTimePicker)sender).Value.ToString("T")));
				} else {
					listaParams.Add(new SqlParameter(nomParametro, ((DateTimePicker)sender).Value.ToString("yyyyMMdd")));
				}
			} else {
				listaParams.Add(new SqlParameter(nomParametro, string.Empty));
			}
		}
		
		if (sender is DataGridViewCell) {
			if (((DataGridViewCell)sender).Value != null) {
				// Grid cell values are sent as upper-case text; a null cell sends an empty string.
				listaParams.Add(new SqlParameter(nomParametro, ((DataGridViewCell)sender).Value.ToString().ToUpper()));
			} else {
				listaParams.Add(new SqlParameter(nomParametro, string.Empty));
			}
		}
		
		// Any type with no branch, such as long, DateTime or a null sender, is passed through
		// unchanged, with null replaced by an empty string, so each call adds exactly one
		// parameter.
		if (listaParams.Count == cuentaInicial) {
			listaParams.Add(new SqlParameter(nomParametro, sender ?? string.Empty));
		}
		
		// Only the exact string "Input" gives an input parameter; "Output", null or any other text
		// falls into the default branch and gives an output parameter.
		switch (direccion)
		{
			case "Input":
				// The last element is the parameter this call just added, so the parameters added
				// before it keep their directions.
				listaParams[listaParams.Count - 1].Direction = ParameterDirection.Input;
				break;
			default:
				listaParams[listaParams.Count - 1].Direction = ParameterDirection.Output;
				break;
		}
			
		return listaParams;
	}
		
	/// <summary>
	/// Appends a ParamReportes carrying name, CLR type and value for byte, int, decimal, string,
	/// StringBuilder, bool and DateTime senders; any other type, or null, adds nothing, so the list
	/// can come back unchanged.
	/// </summary>
	public static List<ParamReportes> AsignaParamsReportes(string nomParametro, object sender,  List<ParamReportes> listaParams)
	{
		
		if (sender is byte) {
			byte valor;
			if (byte.TryParse(sender.ToString(), out valor)) {
				listaParams.Add(new ParamReportes { Nombre = nomParametro, Tipo = typeof(byte), Valor = valor });
			} else {
				listaParams.Add(new ParamReportes { Nombre = nomParametro, Tipo = typeof(byte), Valor = 0  });
			}
		}
		
		if (sender is int) {
			int valor;
			if (int.TryParse(sender.ToString(), out valor)) {
				listaParams.Add(new ParamReportes { Nombre = nomParametro, Tipo = typeof(int), Valor = valor });
			} else {
				listaParams.Add(new ParamReportes { Nombre = nomParametro, Tipo = typeof(int), Valor = 0 });
			}
		}
		
		if (sender is decimal) {
			decimal valor;
			if (decimal.TryParse(sender.ToString(), out valor)) {
				listaParams.Add(new ParamReportes { Nombre = nomParametro, Tipo = typeof(decimal), Valor = valor });
			} else {
				listaParams.Add(new ParamReportes { Nombre = nomParametro, Tipo = typeof(decimal), Valor = 0 });
			}
		}
		
		if (sender is string) {
			if ((string)sender != null) {
				listaParams.Add(new ParamReportes { Nombre = nomParametro, Tipo = typeof(string), Valor = (sender as string) });  
			}
			else {
				listaParams.Add(new ParamReportes { Nombre = nomParametro, Tipo = typeof(string), Valor = string.Empty });
			}
		}
		
		if (sender is StringBuilder) {
			if ((StringBuilder)sender != null) {
				listaParams.Add(new ParamReportes { Nombre = nomParametro, Tipo = typeof(string), Valor = (sender as StringBuilder).ToString() });
			}
			else {
				listaParams.Add(new ParamReportes { Nombre = nomParametro, Tipo = typeof(string), Valor = string.Empty });
			}
		}
		
		if (sender is bool) {
			listaParams.Add(new ParamReportes { Nombre = nomParametro, Tipo = typeof(bool), Valor = (bool)sender });
		}
		
		// The DateTime passes through ToString and TryParse under the current culture, which keeps
		// only what the default format prints, so fractions of a second are dropped; if parsing
		// fails, TryParse leaves DateTime.MinValue in valor and that value is added.
		if (sender is DateTime) {
			var valor = new DateTime();
			if (DateTime.TryParse(sender.ToString(), out valor)) {
				listaParams.Add(new ParamReportes { Nombre = nomParametro, Tipo = typeof(DateTime), Valor = valor });  
			} 
			else {
				listaParams.Add(new ParamReportes { Nombre = nomParametro, Tipo = typeof(DateTime), Valor = valor });
			}
		}
		
		return listaParams;
	}
		
	/// <summary>
	/// Encodes the text as UTF-8, encrypts it with DES in CBC mode using the UTF-8 bytes of the key
	/// string and the fixed IV below, and returns Base64; the key string must encode to exactly 8
	/// bytes, or creating the encryptor throws.
	/// </summary>
	public static string Encrypt(string strText, string strEncrKey = "CHANGEME")
	{
		// Decrypt declares the same IV, and the two must stay identical for any ciphertext to
		// decrypt.
		byte[] _arrbyte_IV = {
			0x12,
			0x34,
			0x56,
			0x78,
			0x90,
			0xab,
			0xcd,
			0xef
		};
		try {
			byte[] _arrbyte_Key = System.Text.Encoding.UTF8.GetBytes(strEncrKey);
			byte[] _arr_byte_Input = System.Text.Encoding.UTF8.GetBytes(strText);
			var _dESCryptoService = new DESCryptoServiceProvider();
			
			using (var _mémStream = new MemoryStream())
			using (var _cryptoStream = new CryptoStream(_mémStream, _dESCryptoService.CreateEncryptor(_arrbyte_Key, _arrbyte_IV), CryptoStreamMode.Write)) {
				_cryptoStream.Write(_arr_byte_Input, 0, _arr_byte_Input.Length);
				// FlushFinalBlock pads and writes the last block; reading the memory stream before
				// this call would miss it.
				_cryptoStream.FlushFinalBlock();
				
				
				// Return result. Result is base 64 in order to transfer result to text.
				
				return Convert.ToBase64String(_mémStream.ToArray());
			}
		} catch (Exception ex) {
			// Callers receive a plain Exception holding only the original message, not the
			// original exception type.
			throw new Exception("Error al encriptar, Error: " + ex.Message);
		}
	}
		
	/// <summary>
	/// Reverses Encrypt: Base64 text is decoded, run through a DES decryptor with the same key
	/// rules and IV, and the plaintext bytes are read back as UTF-8.
	/// </summary>
	public static string Decrypt(string strText, string sDecrKey = "CHANGEME")
	{
		// Key and IV (initialization vector) must be the same as the values used during encryption/decryption.
		
		byte[] _arrbyte_IV = {
			0x12,
			0x34,
			0x56,
			0x78,
			0x90,
			0xab,
			0xcd,
			0xef
		};
		byte[] _arrbyte_Input = new byte[strText.Length + 1];
		
		try {
			byte[] _arrbyte_Key = System.Text.Encoding.UTF8.GetBytes(sDecrKey);
			var _DESCrypto = new DESCryptoServiceProvider();
			
			// Text that is not valid Base64 throws FormatException here, and a wrong key or
			// damaged data throws during FlushFinalBlock; both reach the caller wrapped in the
			// catch below.
			_arrbyte_Input = System.Convert.FromBase64String(strText);
			using (var _memoryStream = new MemoryStream())
			using (var _cryptoStream = new CryptoStream(_memoryStream, _DESCrypto.CreateDecryptor(_arrbyte_Key, _arrbyte_IV), CryptoStreamMode.Write)) {
				_cryptoStream.Write(_arrbyte_Input, 0, _arrbyte_Input.Length);
				_cryptoStream.FlushFinalBlock();
				return System.Text.Encoding.UTF8.GetString(_memoryStream.ToArray());
			}
		} catch (Exception ex) {
			throw new Exception("Error al desencriptar, Error: " + ex.Message);
		}  
	}
		
	/// <summary>
	/// Looks the icon up by resource name; if no resource has that name, GetObject returns null and
	/// so does this method.
	/// </summary>
	public static System.Drawing.Icon setIcon()
	{
		return (System.Drawing.Icon)TorvaDor.Properties.Resources.ResourceManager.GetObject("logo_TorvaDor");
	}
		
	/// <summary>
	/// Each call builds a new 9-point regular Font, and the caller owns and disposes it.
	/// </summary>
	public static Font SetFont()
	{
		return new Font("Myriad Web Pro", (float)9, FontStyle.Regular, GraphicsUnit.Point);
	}
		
	/// <summary>
	/// Intended for Validating handlers: it returns true when the control is empty, sets or clears
	/// the provider's message, and sets e.Cancel; a sender of any other type returns true and
	/// leaves e untouched.
	/// </summary>
	public static bool EsCampoVacio(ErrorProvider errorProv, object sender, System.ComponentModel.CancelEventArgs e, string MensajeError = "")
	{
		bool Retorno = true;
		if (sender is MaskedTextBox) {
			// Only a truly empty string counts as missing; a value of spaces passes as filled.
			if (((MaskedTextBox)sender).Text == string.Empty || ((MaskedTextBox)sender).Text == null) {
				errorProv.SetError((MaskedTextBox)sender, MensajeError);
				// Setting Cancel keeps focus in the control during WinForms validation until the
				// user fills it.
				e.Cancel = true;
			} else {
				errorProv.SetError((MaskedTextBox)sender, string.Empty);
				e.Cancel = false;
				Retorno = false;
			}
		}
		
		if (sender is TextBox) {
			if (((TextBox)sender).Text == string.Empty || ((TextBox)sender).Text == null) {
				errorProv.SetError((TextBox)sender, MensajeError);
				e.Cancel = true;
			} else {
				errorProv.SetError((TextBox)sender, string.Empty);
				e.Cancel = false;
				Retorno = false;
			}
		}
		
		if (sender is txtBox) {
			if (((txtBox)sender).Text == string.Empty || ((txtBox)sender).Text == null) {
				errorProv.SetError((txtBox)sender, MensajeError);
				e.Cancel = true;
			} else {
				errorProv.SetError((txtBox)sender, string.Empty);
				e.Cancel = false;
				Retorno = false;
			}
		}
		
		if (sender is RichTextBox) {
			if (((RichTextBox)sender).Text == string.Empty || ((RichTextBox)sender).Text == null) {
				((RichTextBox)sender).Focus();
				errorProv.SetError((RichTextBox)sender, MensajeError);
				e.Cancel = true;
			} else {
				errorProv.SetError((RichTextBox)sender, string.Empty);
				e.Cancel = false;
				Retorno = false;
			}
		}
		
		if (sender is ComboBox) {
			if (((ComboBox)sender).Text == string.Empty || ((ComboBox)sender).Text == null) {
				((ComboBox)sender).Focus();
				errorProv.SetError((ComboBox)sender, MensajeError);
				e.Cancel = true;
			} else {
				errorProv.SetError((ComboBox)sender, string.Empty);
				e.Cancel = false;
				Retorno = false;
			}
		}
	
		if (sender is DevExpress.XtraEditors.TextEdit) {
			if (((DevExpress.XtraEditors.TextEdit)sender).Text == string.Empty || ((DevExpress.XtraEditors.TextEdit)sender).Text == null) {
				errorProv.SetError((DevExpress.XtraEditors.TextEdit)sender, MensajeError);
				e.Cancel = true;
			} else {
				errorProv.SetError((DevExpress.XtraEditors.TextEdit)sender, string.Empty);
				e.Cancel = false;
				Retorno = false;
			}
		}
		
		if (sender is DevExpress.XtraEditors.SpinEdit) {
			if (((DevExpress.XtraEditors.SpinEdit)sender).Text == string.Empty || ((DevExpress.XtraEditors.SpinEdit)sender).Text == null) {
				errorProv.SetError((DevExpress.XtraEditors.SpinEdit)sender, MensajeError);
				e.Cancel = true;
			} else {
				errorProv.SetError((DevExpress.XtraEditors.SpinEdit)sender, string.Empty);
				e.Cancel = false;
				Retorno = false;
			}
		}
		
		if (sender is DevExpress.XtraEditors.LookUpEdit) {
			if (((DevExpress.XtraEditors.LookUpEdit)sender).Text == string.Empty || ((DevExpress.XtraEditors.LookUpEdit)sender).Text == null) {
				errorProv.SetError((DevExpress.XtraEditors.LookUpEdit)sender, MensajeError);
				e.Cancel = true;
			} else {
				errorProv.SetError((DevExpress.XtraEditors.LookUpEdit)sender, string.Empty);
				e.Cancel = false;
				Retorno = false;
			}
		}
		
		if (sender is DevExpress.XtraEditors.MemoEdit) {
			if (((DevExpress.XtraEditors.MemoEdit)sender).Text == string.Empty || ((DevExpress.XtraEditors.MemoEdit)sender).Text == null) {
				errorProv.SetError((DevExpress.XtraEditors.MemoEdit)sender, MensajeError);
				e.Cancel = true;
			} else {
				errorProv.SetError((DevExpress.XtraEditors.MemoEdit)sender, string.Empty);
				e.Cancel = false;
				Retorno = false;
			}
		}
		
		return Retorno;
	}
	
	public static void LimpiaErrores(Control Page, ErrorProvider errorProv)
	{
		// Mono pone el icono de error como control hijo del padre: se recorre una copia y se saltan
		// esos iconos, o cada SetError agregaría otro al recorrido.
		foreach (Control ctr in new List<Control>(System.Linq.Enumerable.OfType<Control>(Page.Controls))) {
			if (ctr.GetType().DeclaringType == typeof(ErrorProvider))
				continue;
			// An empty message removes the error icon and tooltip from that control.
			errorProv.SetError(ctr, string.Empty);
			// Recursion clears errors on controls nested inside containers as well.
			if (ctr.HasChildren) {
				LimpiaErrores(ctr, errorProv);
			}
		}
	}
		
	/// <summary>
	/// Calls the ActualizaFolios stored procedure on the company connection with a fixed list of
	/// parameters built through AsignaParams, and always closes the connection afterward.
	/// </summary>
	public static void CreaFolio(int IdPeriodo, string codigo, bool automatico, string descripcion, string fecha)
	{
		DefineBase DataBase = new DefineBase(csGlobal.connEmpresa, 3, "");
		try {
			DataBase.ComandosDB.AbreConexion();
			List<SqlParameter> ListaParams = new List<SqlParameter>();
			
			AsignaParams("p_TipoMov", 1, "Input", ListaParams);
			AsignaParams("p_IdPeriodo", IdPeriodo, "Input", ListaParams);
			AsignaParams("p_Codigo", codigo, "Input", ListaParams);
			AsignaParams("p_Descripcion", descripcion, "Input", ListaParams);
			// The bool goes through AsignaParams' bool branch and is sent as a bit value.
			AsignaParams("p_Automatico", automatico, "Input", ListaParams);
			AsignaParams("p_Consecutivo", 0, "Input", ListaParams);
			AsignaParams("p_Ancho", 0, "Input", ListaParams);
			// The date text is passed exactly as the caller supplied it, with no reformatting.
			AsignaParams("p_Fecha", fecha, "Input", ListaParams);
			AsignaParams("p_IdFormato", 0, "Input", ListaParams);
			AsignaParams("p_IdUsuario", csGlobal.usuarioProg, "Input", ListaParams);
			AsignaParams("p_IdFolio", 0, "Input", ListaParams);
			
			// Any direction other than "Input" makes AsignaParams register this parameter as an
			// output.
			AsignaParams("p_LastIdFolio", 0, "Output", ListaParams);
				
			DataBase.ComandosDB.Ejecuta("SP", "ActualizaFolios", ListaParams.ToArray(), false);               
		} catch (Exception ex) {
			// Only the message survives the rethrow, so the original exception type is not visible
			// to callers.
			throw new Exception(ex.Message);
		} finally {
			// Runs on both success and failure, including when AbreConexion itself threw.
			DataBase.ComandosDB.CierraConexion();
		}
	}
		
	/// <summary>
	/// Returns the IdFolio of the first matching row, or 0 when the query returns no rows; a
	/// non-numeric or null IdFolio makes Convert.ToInt32 throw, and that error is wrapped with the
	/// message below.
	/// </summary>
	public static int BuscaIdFolio(string periodo, string codigo)
	{
		int IdFolio = 0;
		
		try {
			csqlFolios _FoliosDB = new csqlFolios();
			
			using (var DT = _FoliosDB.LeeIdFolioXPeridoCodigo(periodo, codigo)) {
				if (DT.Rows.Count > 0) {
					IdFolio = Convert.ToInt32(DT.Rows[0]["IdFolio"].ToString());
				}
			}
			
		} catch (Exception ex) {
			throw new Exception("Error al buscar el ID de folios, Error: " + ex.Message);
		}            
		
		return IdFolio;
	}
		
	/// <summary>
	/// True only when the first row's Automatico reads back exactly "S"; no rows, any other text,
	/// or a null string column (read as an empty string) all give false.
	/// </summary>
	public static bool UsaFolio(string folio)
	{
		bool usaFolio = false;
		
		try {
			csqlFolios _FoliosDB = new csqlFolios();
			
			using (var DT = _FoliosDB.LeeUsaFolioxCodigo(folio)) {
				if (DT.Rows.Count > 0) {
					if (xBasic.AsignaCampo(DT.Rows[0], "Automatico", null) == "S") {
						usaFolio = true;
					}
				}
			}
			
		} catch (Exception ex) {
			throw new Exception("Error al buscar la bandera de folios automáticos del proceso, Error: " + ex.Message);
		}            

		return usaFolio;
	}
		
	/// <summary>
	/// Compares a date string with a period pattern in which '?' matches any character at that
	/// position, after removing slashes from both; for example, pattern "1234??" accepts "123456"
	/// but rejects "123356".
	/// </summary>
	public static bool MismoPeriodo(string fecha, string periodo)
	{
		fecha = fecha.Replace("/", "");
		periodo = periodo.Replace("/", "");
		// Empty input, or a pattern made of eight wildcards, is treated as a match without
		// comparing anything.
		if (fecha.Length <= 0  || periodo.Length <= 0 || periodo == "????????") {
			return true;
		}
		
		
		string cadena = string.Empty;

		// fecha is indexed at every position of periodo, so a fecha shorter than the pattern
		// throws IndexOutOfRangeException, while a longer fecha cannot equal the built string and
		// returns false.
		for (byte i = 0; i <= periodo.Length - 1; i++) {
			if (periodo[i].ToString() == "?") {
				cadena += fecha[i].ToString();
			} else {
				cadena += periodo[i].ToString();
			}
		}
		
		if (fecha == cadena){
			return true;
		} else {
			return false;
		}
	}
		
	/// <summary>
	/// Casts sender to MaskedTextBox, so any other control type throws InvalidCastException; the
	/// pattern wants three letters or '&amp;', six digits and an optional tail of three characters,
	/// which allows lengths 9 or 12.
	/// </summary>
	public static bool EsRFCMoral(ErrorProvider errorProv, object sender, System.ComponentModel.CancelEventArgs e, string MensajeError = "") 
	{
		bool Retorno = false;
		Regex rgl = new Regex(@"^[a-zA-Z&]{3}(\d{6})((\D|\d){3})?$");
		if (rgl.IsMatch(((MaskedTextBox)sender).Text)) {
			errorProv.SetError((MaskedTextBox)sender, string.Empty);
			e.Cancel = false;
			Retorno = true;
		} else {
			errorProv.SetError((MaskedTextBox)sender, MensajeError);
			e.Cancel = true;
		}
		return Retorno;
	}
		
	/// <summary>
	/// Same check as EsRFCMoral with four leading letters, so valid lengths are 10 or 13.
	/// </summary>
	public static bool EsRFCFisica(ErrorProvider errorProv, object sender, System.ComponentModel.CancelEventArgs e, string MensajeError = "") 
	{
		bool Retorno = false;
		Regex rgl = new Regex(@"^[a-zA-Z&]{4}(\d{6})((\D|\d){3})?$");
		if (rgl.IsMatch(((MaskedTextBox)sender).Text)) {
			errorProv.SetError((MaskedTextBox)sender, string.Empty);
			e.Cancel = false;
			Retorno = true;
		} else {
			errorProv.SetError((MaskedTextBox)sender, MensajeError);
			e.Cancel = true;
		}
		return Retorno;
	}
		
	public static bool RFCValido(string rfc)
	{
		bool Retorno = false;
		// Requires upper-case letters only, then two digits, a month from 01 to 12 and a day from
		// 01 to 31, which is not checked against the month, so 31 passes for any month, followed
		// by a three-character tail from the bracketed set.
		Regex rgl = new Regex(@"^([A-ZÑ\x26]{3,4}([0-9]{2})(0[1-9]|1[0-2])(0[1-9]|1[0-9]|2[0-9]|3[0-1])[A-Z|\d]{3})$");
		if (rgl.IsMatch(rfc)) {
			Retorno = true;
		}
		
		return Retorno;
	}
		
	/// <summary>
	/// Validity comes from whether MailAddress accepts the text; a string sender only sets the
	/// return value, a TextBox also updates the provider and e.Cancel, and any other sender returns
	/// false.
	/// </summary>
	public static bool MailValido(ErrorProvider errorProv, object sender, System.ComponentModel.CancelEventArgs e, string MensajeError = "")
	{
		bool Retorno = false;
		
		if (sender is string) {
			if ((string)sender != null) {
				try {
					MailAddress pruebaEmail = new MailAddress((string)sender);
					Retorno = true;
				} catch (FormatException) {
					Retorno = false;
				}
			}
		}
		
		if (sender is TextBox) {
			if (((TextBox)sender).Text.Length > 0) {
				try {
					MailAddress pruebaEmail = new MailAddress(((TextBox)sender).Text);
					errorProv.SetError((TextBox)sender, string.Empty);
					e.Cancel = false;
					Retorno = true;
				} catch (FormatException) {
					errorProv.SetError((TextBox)sender, MensajeError);
					e.Cancel = true;
					Retorno = false;
				}
			} else {
				// An empty TextBox counts as valid and clears any shown error.
				errorProv.SetError((TextBox)sender, string.Empty);
				e.Cancel = false;
				Retorno = true;
			}
		}
			
		return Retorno;
	}
	
	/// <summary>
	/// Parses with MailAddress; only FormatException turns into false, so null or empty input makes
	/// the constructor throw to the caller.
	/// </summary>
	public static bool MailValido(string correo)
	{
		bool Retorno = false;
		try {
			MailAddress pruebaEmail = new MailAddress(correo);
			Retorno = true;
		} catch (FormatException) {
			Retorno = false;
		}
		return Retorno;
	}
		
	public static bool EsPedimentoValido(string pedimento)
	{
		// Needs digit groups of 2, 2, 4 and 7 separated by single spaces, 18 characters in all,
		// such as "12 34 5678 1234567".
		Regex rgl = new Regex(@"^[0-9]{2} [0-9]{2} [0-9]{4} [0-9]{7}$");
		if (!rgl.IsMatch(pedimento)) {
			return false;
		}
		
		return true;
	}
		
	/// <summary>
	/// Returns a drop-down width wide enough for the longest item: the larger of the current
	/// DropDownWidth and each item's measured width plus 15 pixels, plus the scroll-bar width when
	/// the items exceed MaxDropDownItems; it does not set the width itself.
	/// </summary>
	public static int AjustaCombo(ComboBox combo)
	{
		int width = combo.DropDownWidth;
		Graphics g = combo.CreateGraphics();
		Font font = combo.Font;
		
		//asignar ancho de combo
		int vertScrollBarWidth = (combo.Items.Count > combo.MaxDropDownItems) ? SystemInformation.VerticalScrollBarWidth : 0;
		int newWidth;
		// Items are cast to string, so a combo holding other item types throws
		// InvalidCastException here.
		foreach (string s in combo.Items) {
			// With a 120-pixel item, 12 items, a limit of 8 and a 17-pixel scroll bar, this gives
			// 120 + 17 + 15 = 152.
			newWidth = (int)g.MeasureString(s, font).Width 
			+ vertScrollBarWidth + 15;
			if (width < newWidth) { width = newWidth; }
		}
		return width;
	}
		
	/// <summary>
	/// Applies up to four percentage discounts in succession and returns the total amount
	/// discounted, not the net price; for 1000 with 10 and 5, the factor is 0.90 × 0.95 = 0.855, so
	/// 1000 − 855 = 145 is returned.
	/// </summary>
	public static decimal DescuentoCascada(decimal importe, object desc1, object desc2, object desc3, object desc4)
	{
		decimal descTotal = 0;
		decimal desc = 0;
		
		// Null or empty-string discounts count as 0; any other text that is not numeric makes
		// Convert.ToDecimal throw.
		if (desc1 == null || desc1.ToString() == string.Empty) {
			desc1 = 0;
		}
		if (desc2 == null || desc2.ToString() == string.Empty) {
			desc2 = 0;
		}
		if (desc3 == null || desc3.ToString() == string.Empty) {
			desc3 = 0;
		}
		if (desc4 == null || desc4.ToString() == string.Empty) {
			desc4 = 0;
		}
		// The calculation runs only when the first discount is non-zero; if desc1 is 0, the result
		// is 0 whatever the other three hold.
		if (Convert.ToDecimal(desc1) != 0) {
			desc = (100 - Convert.ToDecimal(desc1)) / 100 * (100 - Convert.ToDecimal(desc2)) / 100 * (100 - Convert.ToDecimal(desc3)) / 100 * (100 - Convert.ToDecimal(desc4)) / 100;
			descTotal = importe - (importe * desc);
		}
		
		return descTotal;
	}
	
	/// <summary>
	/// Encodes the text with the system default code page and decodes those same bytes as UTF-8, so
	/// byte runs that form valid UTF-8 sequences are read back as the characters they encode.
	/// </summary>
	public static string StrToUtf8(string cadena)
	{
		string resultado = string.Empty;
		
		byte[] bytes = System.Text.Encoding.Default.GetBytes(cadena);
		resultado = System.Text.Encoding.UTF8.GetString(bytes);
		
		return resultado;
	}
	
	/// <summary>
	/// Standard Base64 turned into the URL-safe alphabet with padding removed; for example "a"
	/// encodes to "YQ==", which is returned as "YQ".
	/// </summary>
	public static string Base64UrlEncode(string input)
	{
		return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(input))
			.Replace("+", "-")
			.Replace("/", "_")
			.Replace("=", "");
	}
	
	/// <summary>
	/// Returns a MemoryStream holding the text as UTF-8 without a byte-order mark, positioned at
	/// the start; the caller owns and disposes it.
	/// </summary>
	public static Stream StreamFromString(string s)
	{
		var stream = new MemoryStream();
		var writer = new StreamWriter(stream);
		
		writer.Write(s);
		// Flush pushes the writer's buffer into the stream; disposing the writer instead would
		// also close the stream being returned.
		writer.Flush();
		
		// Rewinding lets the caller read from the first byte rather than from the end of what was
		// written.
		stream.Position = 0;
		
		return stream;
	}
	
	/// <summary>
	/// Replaces only the five accented vowels and ñ, in both cases, with named HTML entities;
	/// '&amp;' is left alone, so running CambiaRaros after this would turn "&amp;aacute;" into
	/// "&amp;amp;aacute;".
	/// </summary>
	public static string AcentosHTML(string input)
	{
		input = input.Replace("á", "&aacute;");
		input = input.Replace("é", "&eacute;");
		input = input.Replace("í", "&iacute;");
		input = input.Replace("ó", "&oacute;");
		input = input.Replace("ú", "&uacute;");
		input = input.Replace("ñ", "&ntilde;");
		
		input = input.Replace("Á", "&Aacute;");
		input = input.Replace("É", "&Eacute;");
		input = input.Replace("Í", "&Iacute;");
		input = input.Replace("Ó", "&Oacute;");
		input = input.Replace("Ú", "&Uacute;");
		input = input.Replace("Ñ", "&Ntilde;");
		
		return input;
	}
	
	/// <summary>
	/// Returns the first visible cell of the first row, or null when the grid has no rows or none
	/// of that row's cells are visible.
	/// </summary>
	public static DataGridViewCell InicioTabla(DataGridView tabla)
	{
		DataGridViewCell obj = null;
		
		if (tabla.RowCount > 0) {
			
			for (int i = 0; i <= tabla.Rows[0].Cells.Count - 1;i++) {
				if (tabla.Rows[0].Cells[i].Visible) {
					obj = tabla.Rows[0].Cells[i];
					break;
				}
			}
		}
		
		return obj;
	}
	
	/// <summary>
	/// Returns the first visible cell of the row after CurrentCell's row, or null on the last row;
	/// CurrentCell must be set, or reading its RowIndex throws.
	/// </summary>
	public static DataGridViewCell SiguienteTabla(DataGridView tabla)
	{
		DataGridViewCell obj = null;
		
		if (tabla.RowCount > 0) {
			if (tabla.RowCount > tabla.CurrentCell.RowIndex + 1) {
				for (int i = 0; i <= tabla.Rows[tabla.CurrentCell.RowIndex + 1].Cells.Count - 1;i++) {
					if (tabla.Rows[tabla.CurrentCell.RowIndex + 1].Cells[i].Visible) {
						obj = tabla.Rows[tabla.CurrentCell.RowIndex + 1].Cells[i];
						break;
					}
				}
			}
		}
		
		return obj;
	}
	
	/// <summary>
	/// Mirror of SiguienteTabla for the row above CurrentCell; on the first row it returns null.
	/// </summary>
	public static DataGridViewCell AnteriorTabla(DataGridView tabla)
	{
		DataGridViewCell obj = null;
		
		if (tabla.RowCount > 0) {
			if (tabla.CurrentCell.RowIndex - 1 >= 0) {
				for (int i = 0; i <= tabla.Rows[tabla.CurrentCell.RowIndex - 1].Cells.Count - 1;i++) {
					if (tabla.Rows[tabla.CurrentCell.RowIndex - 1].Cells[i].Visible) {
						obj = tabla.Rows[tabla.CurrentCell.RowIndex - 1].Cells[i];
						break;
					}
				}
			}
		}
		
		return obj;
	}
	
	/// <summary>
	/// Uses the grid's last row, which is the new-row placeholder when AllowUserToAddRows is on.
	/// </summary>
	public static DataGridViewCell FinalTabla(DataGridView tabla)
	{
		DataGridViewCell obj = null;
		
		if (tabla.RowCount > 0) {
			for (int i = 0; i <= tabla.Rows[tabla.Rows.Count - 1].Cells.Count - 1;i++) {
				if (tabla.Rows[tabla.Rows.Count - 1].Cells[i].Visible) {
					obj = tabla.Rows[tabla.Rows.Count - 1].Cells[i];
					break;
				}
			}
		}
		
		return obj;
	}
	
	public static string ConstStr(char caracter, int longitud)
	{
		// Padding an empty string gives longitud copies of the character; 0 gives an empty string,
		// and a negative length throws ArgumentOutOfRangeException.
		return string.Empty.PadLeft(longitud, caracter);
	}
	/// <summary>
	/// Builds longitud spaces; ArmaTitulo uses it for its gaps.
	/// </summary>
	public static string SPC(int longitud)
	{
		return string.Empty.PadLeft(longitud, ' ');
	}
	
	/// <summary>
	/// Both properties are reset so that the visible text and the stored value stay in step.
	/// </summary>
	public static void LimpiaTextBox(txtBox textBox)
	{
		textBox.Text = string.Empty;
		textBox.Valor = string.Empty;
	}
	
	/// <summary>
	/// Scales a size so its longer side equals ancho and keeps the aspect ratio: 1000×800 with 480
	/// gives 480×384, and 600×900 gives 320×480; smaller images are enlarged the same way, and the
	/// casts truncate toward zero.
	/// </summary>
	private static Size CalculaDimensiones(Size original, int ancho)
	{
		Size obj = new Size();
		
		if (original.Height > original.Width) {
			// Si el alto es mayor, dar prioridad al ancho

			obj.Width = (int)(original.Width * ((float)ancho / (float)original.Height));
			obj.Height = ancho;
		} else {
			// Si el ancho es mayor, dar prioridad al alto

			obj.Width = ancho;
			obj.Height = (int)(original.Height * ((float)ancho / (float)original.Width));
		}
		
		return obj;
	}
	
	public static byte[] ImageToByte(System.Drawing.Image img)
	{
		// Every image is brought to 480 pixels on its longer side before encoding.
		Size size = CalculaDimensiones(img.Size, 480);
		
		System.Drawing.Rectangle area = new System.Drawing.Rectangle(0, 0, size.Width, size.Height);
		Bitmap bitmap2 = new Bitmap(size.Width, size.Height);
		
		// The source DPI is copied so the resized bitmap keeps the same printed size metadata.
		bitmap2.SetResolution(img.HorizontalResolution, img.VerticalResolution);
		
		using (System.Drawing.Graphics graphics = Graphics.FromImage(bitmap2)) {
			// SourceCopy overwrites the destination pixels instead of blending them with the blank
			// bitmap.
			graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
			graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
			graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
			graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
			
			using (System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes()) {
				// TileFlipXY mirrors pixels past the source edges, so bicubic sampling at the
				// borders does not pull in dark or transparent fringes.
				attributes.SetWrapMode(WrapMode.TileFlipXY);
				graphics.DrawImage(img, area, 0, 0, img.Width, img.Height, System.Drawing.GraphicsUnit.Pixel, attributes);
			}
		}
		
		using (MemoryStream memstream = new MemoryStream()) {
			// The result is always JPEG, so transparency in the source is not kept.
			bitmap2.Save(memstream, System.Drawing.Imaging.ImageFormat.Jpeg);
			return memstream.ToArray();
		}
	}
	
	/// <summary>
	/// Builds a Bitmap from image bytes and returns an independent copy, so the result no longer
	/// depends on the memory stream that is disposed below.
	/// </summary>
	public static Bitmap ByteToImage(byte[] arreglo)
	{
		MemoryStream memoryStream = new MemoryStream();
		
		byte[] imgbytes = arreglo;
		
		memoryStream.Write(imgbytes, 0, Convert.ToInt32(imgbytes.Length));
		
		Bitmap bm;
		using (Bitmap temporal = new Bitmap(memoryStream, false)) {
			// A Bitmap made from a stream needs that stream for its whole lifetime; copying it
			// into a new Bitmap removes that tie before the stream and the temporary bitmap are
			// released.
			bm = new Bitmap(temporal);
		}
		
		memoryStream.Dispose();
		
		return bm;
	}   
	
	public static decimal Truncar(decimal valor, int decimales)
	{
		// realiza el truncado
		decimal factor = Convert.ToDecimal(Math.Pow(10, decimales));
		// Drops the extra digits toward zero instead of rounding: 2.679 with 2 decimals gives
		// 267.9 → 267 → 2.67, and −2.679 gives −2.67; a very large decimales or valor overflows
		// the decimal range and throws.
		decimal retorno = Math.Truncate(valor * factor) / factor;
		return retorno;
	}
	
	public static bool CURPValido(string CURP)
	{
		bool retorno = false;
		// Upper case only: a letter, a vowel or X, two letters, six digits with month and day
		// ranges, H or M, a two-letter code from a fixed list, three consonants, a letter or
		// digit, and a final digit, 18 characters in all.
		Regex rgl = new Regex(@"^([A-Z][AEIOUX][A-Z]{2}\d{2}(?:0[1-9]|1[0-2])(?:0[1-9]|[12]\d|3[01])[HM](?:AS|B[CS]|C[CLMSH]|D[FG]|G[TR]|HG|JC|M[CNS]|N[ETL]|OC|PL|Q[TR]|S[PLR]|T[CSL]|VZ|YN|ZS)[B-DF-HJ-NP-TV-Z]{3}[A-Z\d])(\d)$");
		if (rgl.IsMatch(CURP)) {
			retorno = true;
		}
		
		return retorno;
	}
	
	/// <summary>
	/// BinaryFormatter writes the whole object graph, so csEncabezadoZalnerenMQ and every object it
	/// references must be serializable or Serialize throws.
	/// </summary>
	public static byte[] SerializaZalneren(csEncabezadoZalnerenMQ trans)
	{
		using (MemoryStream memoryStream = new MemoryStream()) {
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter _binFormat = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			_binFormat.Serialize(memoryStream, trans);
			memoryStream.Flush();
			memoryStream.Seek(0, SeekOrigin.Begin);
			return memoryStream.GetBuffer();
		}
	}
	
	/// <summary>
	/// Normalises a dash-separated account to csGlobal.niveles levels, left-padding each given
	/// segment with zeros to csGlobal.nivel[n] and filling missing levels with zeros; with widths
	/// 4, 3, 3, the input "12-5" becomes "0012-005-000".
	/// </summary>
	public static string ArmaCuenta(string cuenta)
	{
		string[] nivel = cuenta.Split('-');

		string cadena = string.Empty;

		// Every case follows one rule: positions the input supplies use its segment, later
		// positions use zeros; input with more than four segments matches no case and returns an
		// empty string.
		switch (nivel.Length) {
			case 1:
				for (int n = 0; n < csGlobal.niveles; n++) {
					if (n == 0) {
						cadena = nivel[n].PadLeft(csGlobal.nivel[n], '0');
					} else {
						// PadLeft never shortens, so a level width of 0 still produces a single
						// "0", and a segment longer than its width is kept whole.
						cadena += "-" + "0".PadLeft(csGlobal.nivel[n], '0');
					}
				}   
				break;
			case 2:
				for (int n = 0; n < csGlobal.niveles; n++) {
					switch (n) {
						case 0:
							cadena = nivel[n].PadLeft(csGlobal.nivel[n], '0');
							break;
						case 1:
							cadena += "-" + nivel[n].PadLeft(csGlobal.nivel[n], '0');
							break;
						default:
							cadena += "-" + "0".PadLeft(csGlobal.nivel[n], '0');
							break;
					}
				}   
				break;
			case 3:
				for (int n = 0; n < csGlobal.niveles; n++) {
					switch (n) {
						case 0:
							cadena = nivel[n].PadLeft(csGlobal.nivel[n], '0');
							break;
						case 1:
						case 2:
							cadena += "-" + nivel[n].PadLeft(csGlobal.nivel[n], '0');
							break;
						default:
							cadena += "-" + "0".PadLeft(csGlobal.nivel[n], '0');
							break;
					}
				}   
				break;
			case 4:
				for (int n = 0; n < csGlobal.niveles; n++) {
					switch (n) {
						case 0:
							cadena = nivel[n].PadLeft(csGlobal.nivel[n], '0');
							break;
						case 1:
						case 2:
						case 3:
							cadena += "-" + nivel[n].PadLeft(csGlobal.nivel[n], '0');
							break;
						default:
							cadena += "-" + "0".PadLeft(csGlobal.nivel[n], '0');
							break;
					}
				}   
				break;
		}                    
		
		return cadena;
	}
	
	/// <summary>
	/// Checks each supplied segment against its configured width and requires it to parse as an
	/// int, stopping at the first failure with its message in error; fewer segments than niveles
	/// are accepted.
	/// </summary>
	public static bool ValidaCuenta(string cuenta, out string error)
	{
		error = string.Empty;
		
		string[] nivel = cuenta.Split('-');
		int numero = 0;
		
		// More segments than the configured number of levels are rejected before any per-segment
		// check.
		if (nivel.Length > csGlobal.niveles) {
			error = "El número máximo de niveles para la cuenta es " + csGlobal.niveles.ToString() + ", favor de verificar";
			return false;
		} else {
			switch (nivel.Length) {
				case 1:
					if (nivel[0].Length != csGlobal.nivel[0]) {
						error = "El número de digitos para el nivel 1 de la cuenta es " + csGlobal.nivel[0].ToString() + ", favor de verificar";
						return false;
					}
					// int.TryParse also accepts a leading sign and surrounding spaces, so such
					// characters pass as long as the width matches.
					if (!int.TryParse(nivel[0], out numero)) {
						error = "Sólo se permiten caracteres numéricos para el nivel 1 de la cuenta, favor de verificar";
						return false;
					}
					break;
				case 2:
					if (nivel[0].Length != csGlobal.nivel[0]) {
						error = "El número de digitos para el nivel 1 de la cuenta es " + csGlobal.nivel[0].ToString() + ", favor de verificar";
						return false;
					}
					
					if (!int.TryParse(nivel[0], out numero)) {
						error = "Sólo se permiten caracteres numéricos para el nivel 1 de la cuenta, favor de verificar";
						return false;
					}
					
					if (nivel[1].Length != csGlobal.nivel[1]) {
						error = "El número de digitos para el nivel 2 de la cuenta es " + csGlobal.nivel[1].ToString() + ", favor de verificar";
						return false;
					}
					if (!int.TryParse(nivel[1], out numero)) {
						error = "Sólo se permiten caracteres numéricos para el nivel 2 de la cuenta, favor de verificar";
						return false;
					}
					break;
				case 3:
					if (nivel[0].Length != csGlobal.nivel[0]) {
						error = "El número de digitos para el nivel 1 de la cuenta es " + csGlobal.nivel[0].ToString() + ", favor de verificar";
						return false;
					}
					if (!int.TryParse(nivel[0], out numero)) {
						error = "Sólo se permiten caracteres numéricos para el nivel 1 de la cuenta, favor de verificar";
						return false;
					}
					
					if (nivel[1].Length != csGlobal.nivel[1]) {
						error = "El número de digitos para el nivel 2 de la cuenta es " + csGlobal.nivel[1].ToString() + ", favor de verificar";
						return false;
					}
					if (!int.TryParse(nivel[1], out numero)) {
						error = "Sólo se permiten caracteres numéricos para el nivel 2 de la cuenta, favor de verificar";
						return false;
					}
					if (nivel[2].Length != csGlobal.nivel[2]) {
						error = "El número de digitos para el nivel 3 de la cuenta es " + csGlobal.nivel[2].ToString() + ", favor de verificar";
						return false;
					}
					if (!int.TryParse(nivel[2], out numero)) {
						error = "Sólo se permiten caracteres numéricos para el nivel 3 de la cuenta, favor de verificar";
						return false;
					}
					break;
				case 4:
					if (nivel[0].Length != csGlobal.nivel[0]) {
						error = "El número de digitos para el nivel 1 de la cuenta es " + csGlobal.nivel[0].ToString() + ", favor de verificar";
						return false;
					}
					if (!int.TryParse(nivel[0], out numero)) {
						error = "Sólo se permiten caracteres numéricos para el nivel 1 de la cuenta, favor de verificar";
						return false;
					}
					
					if (nivel[1].Length != csGlobal.nivel[1]) {
						error = "El número de digitos para el nivel 2 de la cuenta es " + csGlobal.nivel[1].ToString() + ", favor de verificar";
						return false;
					}
					if (!int.TryParse(nivel[1], out numero)) {
						error = "Sólo se permiten caracteres numéricos para el nivel 2 de la cuenta, favor de verificar";
						return false;
					}
					
					if (nivel[2].Length != csGlobal.nivel[2]) {
						error = "El número de digitos para el nivel 3 de la cuenta es " + csGlobal.nivel[2].ToString() + ", favor de verificar";
						return false;
					}
					if (!int.TryParse(nivel[2], out numero)) {
						error = "Sólo se permiten caracteres numéricos para el nivel 3 de la cuenta, favor de verificar";
						return false;
					}
					
					if (nivel[3].Length != csGlobal.nivel[3]) {
						error = "El número de digitos para el nivel 4 de la cuenta es " + csGlobal.nivel[3].ToString() + ", favor de verificar";
						return false;
					}
					if (!int.TryParse(nivel[3], out numero)) {
						error = "Sólo se permiten caracteres numéricos para el nivel 4 de la cuenta, favor de verificar";
						return false;
					}
					break;
			}
		}
		
		return true;       
	}
	
	/// <summary>
	/// Reads the current period's year and month through AsignaCampo and returns "yyyy/MM" text for
	/// the next month, so Mes 3 gives the same year followed by "/04"; the lookup must return a
	/// row, or Rows[0] throws.
	/// </summary>
	public static string GetNuevoPeriodo()
	{
		csqlPeriodos csql = new csqlPeriodos();
		DataRow drow = csql.GetPeriodoXIdPerido(csGlobal.idPeriodo).Rows[0];
		
		int anio = Convert.ToInt32(xBasic.AsignaCampo(drow, "Anio", null));
		int mes = Convert.ToInt32(xBasic.AsignaCampo(drow, "Mes", null));
		
		if (mes <= 12) {
			mes++;
		} else {
			anio++;
			mes = 1;
		}
		
		return anio.ToString() + "/" + mes.ToString().PadLeft(2, '0');
	}
	
	/// <summary>
	/// Rebuilds a csRFC from bytes made by SerializaConfiguracionRFC; data holding any other object
	/// type gives null because of the as cast.
	/// </summary>
	public static csRFC DecodificaConfiguracionRFC(byte[] datos)
	{
		using (MemoryStream memoryStream = new MemoryStream()) {
			memoryStream.Write(datos, 0, datos.Length);
			memoryStream.Seek(0, SeekOrigin.Begin); //importantisimo el posicionarlo al inicio
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binFormat = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			return binFormat.Deserialize(memoryStream) as csRFC;
		}
	}
	
	/// <summary>
	/// Serializes a csRFC with BinaryFormatter into a byte array for storage;
	/// DecodificaConfiguracionRFC reverses it.
	/// </summary>
	public static byte[] SerializaConfiguracionRFC(csRFC rfc)
	{
		using (MemoryStream memoryStream = new MemoryStream()) {
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binFormat = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			binFormat.Serialize(memoryStream, rfc);
			memoryStream.Flush();
			memoryStream.Seek(0, SeekOrigin.Begin);
			return memoryStream.GetBuffer();
		}
	}
	
	/// <summary>
	/// Returns null when the query finds no row or the Configuracion column is DBNull; otherwise
	/// the stored bytes are deserialized.
	/// </summary>
	public static csRFC GetConfiguracionRFC(int Tipo, string RFC)
	{
		csqlRFCs _RFCsDB = new csqlRFCs();
		
		using (var DT = _RFCsDB.GetConfiguracionRFCXTipoRFC(Tipo, RFC)) {
			if (DT.Rows.Count > 0) {
				DataRow DR = DT.Rows[0];
				if (DR["Configuracion"] != DBNull.Value) {
					return xBasic.DecodificaConfiguracionRFC((byte[])DR["Configuracion"]);
				}
				return null;
			}
			return null;
		}
	}
	
	/// <summary>
	/// Builds a posting description from a CFDI row: a prefix chosen by TipoDoc and by whether the
	/// company issued the document, then Serie and Folio joined without a separator, a space and
	/// the other party's name; for example type I, issued by the company, Serie A, Folio 15 gives
	/// "VTA A15" followed by the receiver's name.
	/// </summary>
	public static string GetConceptoPartida(bool Vigente, int IdCFDI)
	{
		csqlCFDI _CFDIDB = new csqlCFDI();
		
		using(var DT = _CFDIDB.LeeComprobanteXIdCFDI(IdCFDI))
		{
			// The lookup must return a row, or Rows[0] throws.
			DataRow DR = DT.Rows[0];
			
			if (Vigente) {
				switch (xBasic.AsignaCampo(DR, "TipoDoc", null)) {
					case "I":
						// Comparing the issuer with the company RFC decides whose name is shown:
						// the receiver when the company issued the document, the issuer when it
						// received it.
						if (xBasic.AsignaCampo(DR, "RFCEmisor", null) == csGlobal.rfcEmpresa) {
							return "VTA " + xBasic.AsignaCampo(DR, "Serie", null) + xBasic.AsignaCampo(DR, "Folio", null) + " " + xBasic.AsignaCampo(DR, "NombreReceptor", null);                                
						} else {
							return "COM " + xBasic.AsignaCampo(DR, "Serie", null) + xBasic.AsignaCampo(DR, "Folio", null) + " " + xBasic.AsignaCampo(DR, "NombreEmisor", null);
						}
						
					case "E":
						if (xBasic.AsignaCampo(DR, "RFCEmisor", null) == csGlobal.rfcEmpresa) {
							return "DEV VTA " + xBasic.AsignaCampo(DR, "Serie", null) + xBasic.AsignaCampo(DR, "Folio", null) + " " + xBasic.AsignaCampo(DR, "NombreReceptor", null);    
						} else {
							return "DEV COM " + xBasic.AsignaCampo(DR, "Serie", null) + xBasic.AsignaCampo(DR, "Folio", null) + " " + xBasic.AsignaCampo(DR, "NombreEmisor", null);
						}
						
					case "P":
						if (xBasic.AsignaCampo(DR, "RFCEmisor", null) == csGlobal.rfcEmpresa) {
							return "COB " + xBasic.AsignaCampo(DR, "Serie", null) + xBasic.AsignaCampo(DR, "Folio", null) + " " + xBasic.AsignaCampo(DR, "NombreReceptor", null);    
						} else {
							return "PAG " + xBasic.AsignaCampo(DR, "Serie", null) + xBasic.AsignaCampo(DR, "Folio", null) + " " + xBasic.AsignaCampo(DR, "NombreEmisor", null);    
						}
						
					// Type N always names the receiver and ignores the issuer comparison.
					case "N":
						return "NOM " + xBasic.AsignaCampo(DR, "Serie", null) + xBasic.AsignaCampo(DR, "Folio", null) + " " + xBasic.AsignaCampo(DR, "NombreReceptor", null);
						
					default:
						return string.Empty;
				}
			} else {
				switch (xBasic.AsignaCampo(DR, "TipoDoc", null)) {
					case "I":
						if (xBasic.AsignaCampo(DR, "RFCEmisor", null) == csGlobal.rfcEmpresa) {
							return "CAN VEN " + xBasic.AsignaCampo(DR, "Serie", null) + xBasic.AsignaCampo(DR, "Folio", null) + " " + xBasic.AsignaCampo(DR, "NombreReceptor", null);                                
						} else {
							return "CAN COM " + xBasic.AsignaCampo(DR, "Serie", null) + xBasic.AsignaCampo(DR, "Folio", null) + " " + xBasic.AsignaCampo(DR, "NombreEmisor", null);
						}
						
					case "E":
						if (xBasic.AsignaCampo(DR, "RFCEmisor", null) == csGlobal.rfcEmpresa) {
							return "CAN DEV VEN " + xBasic.AsignaCampo(DR, "Serie", null) + xBasic.AsignaCampo(DR, "Folio", null) + " " + xBasic.AsignaCampo(DR, "NombreReceptor", null);    
						} else {
							return "CAN DEV COM " + xBasic.AsignaCampo(DR, "Serie", null) + xBasic.AsignaCampo(DR, "Folio", null) + " " + xBasic.AsignaCampo(DR, "NombreEmisor", null);
						}
						
					case "P":
						if (xBasic.AsignaCampo(DR, "RFCEmisor", null) == csGlobal.rfcEmpresa) {
							return "CAN COB " + xBasic.AsignaCampo(DR, "Serie", null) + xBasic.AsignaCampo(DR, "Folio", null) + " " + xBasic.AsignaCampo(DR, "NombreReceptor", null);    
						} else {
							return "CAN PAG " + xBasic.AsignaCampo(DR, "Serie", null) + xBasic.AsignaCampo(DR, "Folio", null) + " " + xBasic.AsignaCampo(DR, "NombreEmisor", null);    
						}
						
					case "N":
						return "CAN NOM " + xBasic.AsignaCampo(DR, "Serie", null) + xBasic.AsignaCampo(DR, "Folio", null) + " " + xBasic.AsignaCampo(DR, "NombreReceptor", null);
						
					default:
						return string.Empty;
				}
			}		
		}
	}
	
	/// <summary>
	/// Returns 0 when no period matches the text.
	/// </summary>
	public static int GetIdPeriodoXPeriodo(string Periodo)
	{
		csqlPeriodos _PeriodosDB = new csqlPeriodos();
		
		using (var DT = _PeriodosDB.GetIdPeriodoXPerido(Periodo)) {
			if (DT.Rows.Count > 0) {
				return Convert.ToInt32(xBasic.AsignaCampo(DT.Rows[0], "IdPeriodo", null));
			}
			return 0;
		}
	}
	
	/// <summary>
	/// Day 1 of the current period's month; it throws if the period row is missing.
	/// </summary>
	public static DateTime GetPrimerDiaDelPeriodo()
	{
		csqlPeriodos _PeriodosDB = new csqlPeriodos();
		
		using (var DT = _PeriodosDB.GetPeriodoXIdPerido(csGlobal.idPeriodo)) {
			DataRow DR = DT.Rows[0];
			
			int anio = Convert.ToInt32(xBasic.AsignaCampo(DR, "Anio", null));
			int mes = Convert.ToInt32(xBasic.AsignaCampo(DR, "Mes", null));
			
			return new DateTime(anio, mes, 1);
		}
	}
	
	public static DateTime GetUltimoDiaDelPeriodo()
	{
		csqlPeriodos _PeriodosDB = new csqlPeriodos();
		
		using (var DT = _PeriodosDB.GetPeriodoXIdPerido(csGlobal.idPeriodo)) {
			DataRow DR = DT.Rows[0];
			
			int anio = Convert.ToInt32(xBasic.AsignaCampo(DR, "Anio", null));
			int mes = Convert.ToInt32(xBasic.AsignaCampo(DR, "Mes", null));
			
			DateTime inicio = new DateTime(anio, mes, 1);
			// Going forward one month from day 1 and back one day always lands on the month's last
			// day, such as day 29 for Mes 2 in a leap year.
			DateTime final = inicio.AddMonths(1);
			final = final.AddDays(-1);
			
			return final;
		}
	}
	
	/// <summary>
	/// Escapes the five characters that are special in XML with their entities; ampersand goes
	/// first so the entities added afterward are not escaped again.
	/// </summary>
	public static string CambiaRaros(string input)
	{
		input = input.Replace("&", "&amp;");	//--   1_hice el reemplazo aqui para que no sobre escriba los que siguen...
		input = input.Replace("\"", "&quot;");
		input = input.Replace("<", "&lt;");
		input = input.Replace(">", "&gt;");
		input = input.Replace("'", "&apos;");
		return input;
	}

	/// <summary>
	/// Same byte-array pattern as DecodificaConfiguracionRFC, returning null when the data holds a
	/// different type.
	/// </summary>
	public static csDIOT DecodificaDIOT2024(byte[] datos)
	{
		using (MemoryStream memoryStream = new MemoryStream()) {
			memoryStream.Write(datos, 0, datos.Length);
			memoryStream.Seek(0, SeekOrigin.Begin); //importantisimo el posicionarlo al inicio
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binFormat = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			return binFormat.Deserialize(memoryStream) as csDIOT;
		}
	}
	
	/// <summary>
	/// Writes a csDIOT with BinaryFormatter; DecodificaDIOT2024 reads it back.
	/// </summary>
	public static byte[] SerializaDIOT2024(csDIOT diot)
	{
		using (MemoryStream memoryStream = new MemoryStream()) {
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binFormat = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			binFormat.Serialize(memoryStream, diot);
			memoryStream.Flush();
			memoryStream.Seek(0, SeekOrigin.Begin);
			return memoryStream.GetBuffer();
		}
	}
	
	/// <summary>
	/// Counterpart of DecodificaDIOT2024 for the csDIOT2025 type.
	/// </summary>
	public static csDIOT2025 DecodificaDIOT2025(byte[] datos)
	{
		using (MemoryStream memoryStream = new MemoryStream()) {
			memoryStream.Write(datos, 0, datos.Length);
			memoryStream.Seek(0, SeekOrigin.Begin); //importantisimo el posicionarlo al inicio
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binFormat = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			return binFormat.Deserialize(memoryStream) as csDIOT2025;
		}
	}
	
	/// <summary>
	/// Writes a csDIOT2025 with BinaryFormatter; DecodificaDIOT2025 reads it back.
	/// </summary>
	public static byte[] SerializaDIOT2025(csDIOT2025 diot)
	{
		using (MemoryStream memoryStream = new MemoryStream()) {
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binFormat = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			binFormat.Serialize(memoryStream, diot);
			memoryStream.Flush();
			memoryStream.Seek(0, SeekOrigin.Begin);
			return memoryStream.GetBuffer();
		}
	}
	
	/// <summary>
	/// La DIOT de 2025 en el formato de 2024, campo por campo (el IVA retenido no se copia).
	/// </summary>
	public static csDIOT ConvierteDIOT2024(csDIOT2025 diot)
	{
		// Several members are renamed in the mapping, for example PaisExtranjero to
		// PaisResidencia, ValorActosPagadosNorte to ValorActosPagados8 and IVA0 to
		// ValorActosPagados0; csDIOT members not listed keep their defaults.
		return new csDIOT()
		{
			RFC = diot.RFC,
			TipoTercero = diot.TipoTercero,
			TipoOperacion = diot.TipoOperacion,
			IdFiscal = diot.IdFiscal,
			NombreExtranjero = diot.NombreExtranjero,
			PaisResidencia = diot.PaisExtranjero,
			ValorActosPagados16 = diot.ValorActosPagados16,
			ValorActosPagados8 = diot.ValorActosPagadosNorte,
			ValorActosPagados0 = diot.IVA0,
			ValorActosPagadosExentos = diot.IVAExento,
			ValorActosPagadosImportacionesExentos = diot.ValorExentoImportacionTangibles16
		};
	}
	
	/// <summary>
	/// Defaults the out value to 1 when no row matches the RFC; a found row overrides it, and a
	/// null numeric column reads as "0" through AsignaCampo and gives 0.
	/// </summary>
	public static void GetZonaFronterizaRFC(string rfc, out int ZonaFronteriza)
	{
		ZonaFronteriza = 1;
		
		csqlRFCs _RFCsDB = new csqlRFCs();
		
		using (var DT = _RFCsDB.LeeRFCXRFC(rfc)) {
			if (DT.Rows.Count > 0) {
				DataRow DR = DT.Rows[0];
				ZonaFronteriza = Convert.ToInt32(xBasic.AsignaCampo(DR, "TipoZonaFronteriza", null));
			}
		}
	}

	/// <summary>
	/// Returns false if any top-level XML file in the folder cannot be opened for exclusive
	/// reading, such as when another process holds it open; subfolders are not checked.
	/// </summary>
	public static bool DirectorioLibre(DirectoryInfo dir)
	{
		try
		{
			FileInfo[] files = dir.GetFiles("*.xml");

			foreach (FileInfo file in files)
			{
				// FileShare.None makes the open fail with IOException while any other handle to
				// the file exists.
				using (FileStream stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None))
				{
					stream.Close();
				}
			}
		}
		catch (IOException)
		{
			return false;
		}

		return true;
	}
	
	/// <summary>
	/// With no matching row, the returned csFolio keeps its default member values instead of being
	/// null.
	/// </summary>
	public static csFolio GetFolio(int IdFolio)
	{
		csFolio folio = new csFolio();
		csqlFolios _FoliosDB = new csqlFolios();
		
		using (var DT = _FoliosDB.LeeFoliosxID(IdFolio)) {
			if (DT.Rows.Count > 0) {
				DataRow DR = DT.Rows[0];
				folio.IdFolio = Convert.ToInt32(xBasic.AsignaCampo(DR, "IdFolio", null));
				// Convert.ToBoolean accepts only "True" or "False" text, so the column must read
				// back in that form or this line throws FormatException.
				folio.Automatico = Convert.ToBoolean(xBasic.AsignaCampo(DR, "Automatico", null));
				folio.Fecha = xBasic.AsignaCampo(DR, "Fecha", null);
				folio.IdFormato = Convert.ToInt32(xBasic.AsignaCampo(DR, "IdFormato", null));
			}
		}
		
		return folio;
	}
	
	public static string ArmaTitulo()
	{
		// Joins the title parts with 20-space gaps; the period's open or closed status and the
		// development marker come from csGlobal flags.
		string texto = csGlobal.nomEmpresa  + " - " + System.DateTime.Now.ToShortDateString() + SPC(20) + "USUARIO: " + csGlobal.nomUsuario + SPC(20) + "VER. " + Application.ProductVersion + SPC(20) + "PERIODO: " + csGlobal.displayPeriodo;
		if (csGlobal.periodoCerrado) {
			texto += " - CERRADO";
		} else {
			texto += " - ABIERTO";
		}
		
		if (csGlobal.desarrollo) {
			texto += SPC(20) + "AMBIENTE DE DESARROLLO";
		}
		
		return texto;
	}
	
	#region Properties Assembly Atributes
	
	/// <summary>
	/// Uses the assembly title when it is present and not empty; otherwise it falls back to the
	/// assembly file name without extension, taken from CodeBase.
	/// </summary>
	public static string AssemblyTitle
	{
		get
		{
			object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
			if (attributes.Length > 0)
			{
				AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
				if (titleAttribute.Title != "")
				{
					return titleAttribute.Title;
				}
			}
			return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
		}
	}

	public static string AssemblyVersion
	{
		get
		{
			// Returns the full four-part assembly version text.
			return Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}
	}

	public static string AssemblyDescription
	{
		get
		{
			// Each property below returns an empty string when its assembly attribute is absent.
			object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
			if (attributes.Length == 0)
			{
				return "";
			}
			return ((AssemblyDescriptionAttribute)attributes[0]).Description;
		}
	}

	public static string AssemblyProduct
	{
		get
		{
			object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
			if (attributes.Length == 0)
			{
				return "";
			}
			return ((AssemblyProductAttribute)attributes[0]).Product;
		}
	}

	public static string AssemblyCopyright
	{
		get
		{
			object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
			if (attributes.Length == 0)
			{
				return "";
			}
			return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
		}
	}

	public static string AssemblyCompany
	{
		get
		{
			object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
			if (attributes.Length == 0)
			{
				return "";
			}
			return ((AssemblyCompanyAttribute)attributes[0]).Company;
		}
	}
	#endregion
}

/// <summary>
/// Lets callers write row.AsignaCampo("Column") with the same defaults as xBasic.AsignaCampo and no
/// control involved.
/// </summary>
public static class xBasicExtensiones
{
	public static string AsignaCampo(this DataRow Reg, string NomCampo)
	{
		return xBasic.AsignaCampo(Reg, NomCampo, null);
	}
}
