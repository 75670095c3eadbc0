/*
 * Builds and shows a modal text-entry dialog entirely in code. Show lays out a label, a
 * word-wrapping rich text box and OK/Cancel buttons, and turns typed letters into upper case. When
 * a validation delegate is supplied, pressing OK keeps the dialog open until the delegate returns
 * an empty string. The edited text is copied back through the ref parameter, and the dialog result
 * is returned to the caller.
 */
using System.Windows.Forms;
using System.Drawing;

class csInputBox
{
    private static void upperCase(object o, KeyPressEventArgs e)
    {
        // Changes the character before the box inserts it, so only typed keys are upper-cased.
        // Pasted text or text preset through value is left as it is.
        e.KeyChar = char.ToUpper(e.KeyChar);
    }

    public static DialogResult Show(string title, string promptText, ref string value, InputBoxValidation validation,
        bool cancelBtnVisible, bool readOnly)
    {
        Form form = new Form();
        Label label = new Label();
        RichTextBox textBox = new RichTextBox();
        Button buttonOk = new Button();
        Button cancelButton = new Button();

        form.Text = title;
        label.Text = promptText;
        textBox.Text = value;
        textBox.ReadOnly = readOnly;
        textBox.KeyPress += upperCase;

        buttonOk.Text = "OK";
        cancelButton.Text = "Cancel";
        buttonOk.DialogResult = DialogResult.OK;
        cancelButton.DialogResult = DialogResult.Cancel;

        label.SetBounds(9, 20, 372, 13);
        textBox.SetBounds(12, 36, 372, 40);
        textBox.WordWrap = true;
        buttonOk.SetBounds(228, 80, 75, 23);
        cancelButton.SetBounds(309, 80, 75, 23);

        label.AutoSize = true;
        textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
        buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        cancelButton.Visible = cancelBtnVisible;

        form.ClientSize = new Size(396, 107);
        form.Controls.AddRange(new Control[] { label, textBox, buttonOk, cancelButton });
        // Widens the form to the larger of 300 and the auto-sized label's right edge plus 10. For
        // example, a label ending at 420 gives a client width of 430 while the height stays 107.
        form.ClientSize = new Size(System.Math.Max(300, label.Right + 10), form.ClientSize.Height);
        form.FormBorderStyle = FormBorderStyle.FixedDialog;
        form.StartPosition = FormStartPosition.CenterScreen;
        form.MinimizeBox = false;
        form.MaximizeBox = false;
        form.AcceptButton = buttonOk;
        form.CancelButton = cancelButton;

        if (validation != null)
            form.FormClosing += (sender, e) =>
            {
                if (form.DialogResult == DialogResult.OK)
                {
                    string error = validation(textBox.Text);
                    // Any non-empty return counts as an error. Setting e.Cancel stops the close,
                    // so the user must correct the text or cancel.
                    e.Cancel = error != "";
                    if (e.Cancel)
                    {
                        MessageBox.Show(form, error, "Error de validación", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        textBox.Focus();
                    }
                }
            };

        DialogResult dialogResult = form.ShowDialog();
        // Copied even when the dialog was cancelled, so callers must check the returned result
        // before using value.
        value = textBox.Text;
        return dialogResult;
    }
}

/// <summary>
/// Validación del texto capturado en csInputBox: regresa el mensaje de error, o vacío si lo acepta.
/// </summary>
delegate string InputBoxValidation(string text);
