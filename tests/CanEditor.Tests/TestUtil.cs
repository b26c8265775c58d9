using System;
using System.Reflection;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.SubForms;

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

        /// <summary>Raises a protected event method (OnMouseUp, OnCellContentClick) as the user's click does.</summary>
        public static void Raise(object target, Type type, string method, EventArgs e)
        {
            type.GetMethod(method, Any).Invoke(target, new object[] { e });
        }

        /// <summary>Clicks the grid cell as the mouse does.</summary>
        public static void ClickCell(DataGridView grid, int column, int row)
        {
            Raise(grid, typeof(DataGridView), "OnCellContentClick", new DataGridViewCellEventArgs(column, row));
        }

        /// <summary>Calls a (private) method of the object, or a static one when target is a Type.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            Type t = target as Type ?? target.GetType();
            return t.GetMethod(method, Any | BindingFlags.Static).Invoke(target is Type ? null : target, args);
        }

        /// <summary>Data-output slots 0..num-1 hold items from first on, output on.</summary>
        public static void SetSlots(ConfigCanOutMsg conf, int num, ConfigCanOutMsg.CalcItemType first = ConfigCanOutMsg.CalcItemType.URMS1)
        {
            for (int i = 0; i < num; i++)
            {
                conf.SetCalcItem(i, (ConfigCanOutMsg.CalcItemType)((short)first + (i % 40)));
                conf.SetOutput(i, true);
            }
        }

        /// <summary>Answers the next ConfirmForm with its first (yes) or second button.</summary>
        public static void Confirm(bool yes)
        {
            OnDialog<ConfirmForm>(d => Click(d, yes ? "Button1" : "Button2"));
        }

        /// <summary>Closes the next WarningDialog, handing its message to seen.</summary>
        public static void OnWarning(Action<string> seen)
        {
            OnDialog<WarningDialog>(w =>
            {
                seen(Field<Label>(w, "messageLabel").Text);
                w.Close();
            });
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
