// Stand-in for the MetroFramework control library: the enums that RalbeLia's forms use.
namespace MetroFramework
{
    public enum MetroLabelSize
    {
        Medium,
        Tall
    }

    public enum MetroColorStyle
    {
        Blue,
        Lime
    }

    public enum MetroThemeStyle
    {
        Light
    }
}
