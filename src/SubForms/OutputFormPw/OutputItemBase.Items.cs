using System.Drawing;
using System.Windows.Forms;
using CanEditor.Src.Config;
using CanEditor.Src.CustomTool;

namespace CanEditor.Src.SubForms.OutputFormPw
{
    public partial class OutputItemBase
    {
        /// <summary>
        /// Creates the page from ConfigCanOutMsg.CalcItemTypeList[ItemType + 1, y, x]: per row y a
        /// label, a CheckBox "checkBox_x_y" for each item x, and the row's ON / OFF buttons
        /// "buttonOn_0_y" / "buttonOff_0_y" (GetXYPos reads the two numbers). Runs in the page's
        /// constructor, before Load collects the controls.
        /// </summary>
        protected void CreateItems()
        {
            int filter = (int)this.type + 1;
            Font font = new Font(CanEditorBaseForm.g_StandardFont, 9.75F);

            this.SuspendLayout();
            for (int y = 0; y < ConfigCanOutMsg.kCalcItemMainMax; y++)
            {
                if (ConfigCanOutMsg.CalcItemTypeList[filter, y, 0] == ConfigCanOutMsg.CalcItemType.OFF)
                {
                    break;
                }
                int top = 8 + (y * 40);
                Label label = new Label();
                label.Font = font;
                label.Location = new Point(8, top);
                label.Size = new Size(80, 24);
                label.TextAlign = ContentAlignment.MiddleLeft;
                this.Controls.Add(label);

                for (int x = 0; x < ConfigCanOutMsg.kCalcItemOneMax; x++)
                {
                    ConfigCanOutMsg.CalcItemType item = ConfigCanOutMsg.CalcItemTypeList[filter, y, x];
                    if (item == ConfigCanOutMsg.CalcItemType.OFF)
                    {
                        break;
                    }
                    // The name splits at its first digit ("URMS23") or at the " A" of "Torque A":
                    // the row label shows the part before, the box the part after.
                    string name = ConfigCanOutMsg.CalcItemStrings[(short)item, 0];
                    int pos = OutputFormPwOne.SearchTopDigit(name);
                    if (pos < 0)
                    {
                        pos = name.Length;
                    }
                    label.Text = name.Substring(0, pos);

                    CheckBox checkBox = new CheckBox();
                    checkBox.Font = font;
                    checkBox.Location = new Point(90 + (x * 48), top);
                    checkBox.Name = "checkBox_" + x.ToString() + "_" + y.ToString();
                    checkBox.Size = new Size(48, 24);
                    checkBox.Text = name.Substring(pos).Trim();
                    checkBox.UseVisualStyleBackColor = true;
                    this.Controls.Add(checkBox);
                }

                // Under the "ALL" ON / OFF buttons of OutputItemAll
                ButtonCustom buttonOn = new ButtonCustom();
                buttonOn.Location = new Point(583, top + 5);
                buttonOn.Name = "buttonOn_0_" + y.ToString();
                buttonOn.Size = new Size(15, 15);
                buttonOn.Text = "";
                buttonOn.Type = ButtonCustom.ButtonType.ButtonOn;
                this.Controls.Add(buttonOn);

                ButtonCustom buttonOff = new ButtonCustom();
                buttonOff.Location = new Point(624, top + 5);
                buttonOff.Name = "buttonOff_0_" + y.ToString();
                buttonOff.Size = new Size(15, 15);
                buttonOff.Text = "";
                buttonOff.Type = ButtonCustom.ButtonType.ButtonOff;
                this.Controls.Add(buttonOff);
            }
            this.ResumeLayout(false);
        }
    }
}
