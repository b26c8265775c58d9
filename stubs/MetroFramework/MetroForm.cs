// Stand-in for the Metro UI control library (not served by any registry here):
// a plain Windows Forms window that carries the Metro settings the editor sets.
using System.Windows.Forms;

namespace MetroFramework.Forms {
    public class MetroForm : Form {
        public bool DisplayHeader { get; set; } = true;
        public MetroThemeStyle Theme { get; set; }
        public MetroColorStyle Style { get; set; }
        public MetroFormShadowType ShadowType { get; set; }
    }
}
