// Stand-in for SunnyUI's UIStyle and UICornerRadiusSides enums (Sunny.UI): only the members WMS uses.
namespace Sunny.UI
{
    /// <summary>
    /// Colour theme names the designers assign; the stand-in controls only store them.
    /// </summary>
    public enum UIStyle
    {
        Custom,
        Office2010Blue,
        Gray,
        Green,
        DarkBlue,
        LayuiGreen,
        LayuiOrange
    }

    /// <summary>
    /// Which corners of a control are rounded; only None is used.
    /// </summary>
    public enum UICornerRadiusSides
    {
        None
    }
}
