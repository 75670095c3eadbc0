// Stand-in de DevExpress.XtraBars.Docking2010 (estilo de los botones de PeekFormButton): ver README, "Stand-ins".
namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }
}
