// Stand-in for the Metro UI control library (not served by any registry here):
// only the enums the editor names.
namespace MetroFramework {
    public enum MetroThemeStyle { Default, Light, Dark }

    public enum MetroColorStyle { Default, Black, White, Silver, Blue, Green }
}

namespace MetroFramework.Forms {
    public enum MetroFormShadowType { None, Flat, DropShadow, SystemShadow, AeroShadow, Default }
}
