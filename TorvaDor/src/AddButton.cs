using DevExpress.Utils;
using System.ComponentModel;
using System.Drawing;
using TorvaDor.Properties;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;

/// <summary>
/// Hidden from the Toolbox, so the button is added to forms in code instead of by dragging it from
/// the palette.
/// </summary>
[ToolboxItem(false)]
public class AddButton : SimpleButton
{
    #region Overrides

    //Assign the custom ViewInfo
    protected override BaseStyleControlViewInfo CreateViewInfo()
    {
        return new AddButtonViewInfo(this);
    }

    //Change the Designer's default size
    protected override Size DefaultSize
    {
        // Default size 16×16 leaves a 1-pixel margin on each side around the 14×14 icon set in
        // AddButtonViewInfo.
        get
        {
            //Correct this value, so that when the button is dropped onto the design surface its size matches the size of images
            return new Size(16, 16);
        }
    }

    //Hides the Text property of the button in the Property grid and the UI Editor
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public override string Text
    {
        // The value is kept in base, but the caption is cleared at draw time, so any text assigned
        // here is never shown.
        get
        {
            return base.Text;
        }
        set
        {
            base.Text = value;
        }
    }

    #endregion
}

public class AddButtonViewInfo : BaseButtonViewInfo
{
    #region Constructors, Destructor

    public AddButtonViewInfo(AddButton owner)
        : base(owner) 
    { 
    }

    #endregion

    #region Overrides

    //Configure buttons
    protected override void UpdateButton(EditorButtonObjectInfoArgs buttonInfo)
    {
        // The base call runs first so the settings below override the defaults it applies, instead
        // of being overwritten by them.
        base.UpdateButton(buttonInfo);

        //Assign buttons appearance property
        buttonInfo.Button.Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph;
        buttonInfo.Button.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
        // Caption is cleared so only the icon is drawn, centered in the button.
        buttonInfo.Button.Caption = string.Empty;
        buttonInfo.Button.ImageOptions.SvgImage = Resources.AddBold;
        // The icon is 14×14 so it fits inside the 16×16 default control size.
        buttonInfo.Button.ImageOptions.SvgImageSize = new Size(14, 14);
        // A transparent border keeps the button looking like a bare icon with no frame.
        buttonInfo.Button.Appearance.BorderColor = Color.Transparent;
        buttonInfo.Button.IsLeft = false;
    }

    #endregion
}
