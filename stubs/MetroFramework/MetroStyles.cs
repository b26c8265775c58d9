// Stand-in for the Metro UI control library (not served by any registry here):
// only the enum members the editor uses.
namespace MetroFramework {
    public enum MetroThemeStyle { Default }

    public enum MetroColorStyle { Default }
}

namespace MetroFramework.Forms {
    public enum MetroFormShadowType { None }
}
