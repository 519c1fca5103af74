// Stand-in for Virindi Tank (an assembly named vTank), another Decal plug-in. ReadInv only looks for
// a loaded assembly of that name before it builds its HUD; the host example loads this empty one.
namespace vTank
{
    internal static class Placeholder
    {
    }
}
