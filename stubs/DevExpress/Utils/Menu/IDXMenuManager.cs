// Stand-in de DevExpress.Utils.Menu: ver README, "Stand-ins".
namespace DevExpress.Utils.Menu
{
    /// <summary>Lo que da menús contextuales a los editores (la cinta o las barras).</summary>
    public interface IDXMenuManager
    {
    }
}
