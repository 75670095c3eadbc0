// Stand-in de DevExpress.Utils (enumeraciones): ver README, "Stand-ins".
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
}
