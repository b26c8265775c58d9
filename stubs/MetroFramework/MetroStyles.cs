// Stand-in for the Metro UI control library (not served by any registry here):
// only the enum members the editor and this stand-in use.
namespace MetroFramework {
    public enum MetroThemeStyle { Default, Dark }

    public enum MetroColorStyle { Default }
}

namespace MetroFramework.Forms {
    public enum MetroFormShadowType { None }
}
