using System;
using System.Reflection;
using System.Windows.Forms;

namespace CanEditor.Tests
{
    /// <summary>
    /// Reaches the designer fields of forms and controls and presses their buttons as a user would.
    /// </summary>
    internal static class TestUtil
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>Value of a (private) field, looked up in the type and its bases.</summary>
        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Raises Click on a control (a tile, button, check box or label) as a mouse click does.</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", Any).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Clicks the control held in the named field of the owner.</summary>
        public static void Click(object owner, string field)
        {
            Click(Field<Control>(owner, field));
        }

        /// <summary>
        /// Runs the action on the next modal dialog of type T once it is shown (a Windows Forms timer
        /// ticks inside the dialog's own message loop), so code that calls ShowDialog can be driven.
        /// </summary>
        public static void OnDialog<T>(Action<T> action) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    var dlg = f as T;
                    if (dlg != null && dlg.Visible)
                    {
                        timer.Stop();
                        timer.Dispose();
                        action(dlg);
                        return;
                    }
                }
            };
            timer.Start();
        }
    }
}
