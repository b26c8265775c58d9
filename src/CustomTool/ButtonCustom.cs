/*
 * A small owner-drawn control fills itself with one of five solid colours, outlines itself in
 * black and, in tab style, writes a localized caption. The colour depends on its style (on, off or
 * tab) and on its current state. Mouse, enable and selection events set flags and call
 * UpdateBitmap, which works out the state through GetCurrentBitmapType and asks for a repaint only
 * when that state changes. CreateGrayBitmap builds the brush array indexed by state, the Type
 * setter rebuilds it and Dispose releases it, so the array must exist before the first paint.
 */
using CanEditor.Src.Config;
using CanEditor.Src.String.Table;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CanEditor.Src.CustomTool
{
    public class ButtonCustom : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Selects which colour set fills the control; any value other than ButtonOn and ButtonTab
        /// falls into the ButtonOff colours.
        /// </summary>
        public enum ButtonType
        {
            ButtonOn,
            ButtonOff,
            ButtonTab,
        }

        /// <summary>
        /// The zero default is ButtonOn, so a new control uses the on colours until Type is set.
        /// </summary>
        private ButtonType type;
        private bool selected;
        /// <summary>
        /// Each value's integer is the index of its brush in foreColor, so this enum and the brush
        /// array must keep the same order and count.
        /// </summary>
        private enum BitmapType
        {
            Default,
            Highlighted,
            Pressed,
            Selected,
            Disabled,
        }

        /// <summary>
        /// Fill colours in RGB, one per BitmapType for each of the three styles; Selected is white
        /// for on and off, and Disabled is the same grey in all three.
        /// </summary>
        internal static readonly Color ForeColorOnDefault = Color.FromArgb(16, 16, 255);
        internal static readonly Color ForeColorOnHighlighted = Color.FromArgb(80, 80, 255);
        internal static readonly Color ForeColorOnPressed = Color.FromArgb(0, 0, 255);
        internal static readonly Color ForeColorOnSelected = Color.FromArgb(255, 255, 255);
        internal static readonly Color ForeColorOnDisabled = Color.FromArgb(178, 178, 178);
        internal static readonly Color ForeColorOffDefault = Color.FromArgb(144, 144, 144);
        internal static readonly Color ForeColorOffHighlighted = Color.FromArgb(112, 112, 112);
        internal static readonly Color ForeColorOffPressed = Color.FromArgb(80, 80, 80);
        internal static readonly Color ForeColorOffSelected = Color.FromArgb(255, 255, 255);
        internal static readonly Color ForeColorOffDisabled = Color.FromArgb(178, 178, 178);
        internal static readonly Color ForeColorTabDefault = Color.FromArgb(224, 224, 224);
        internal static readonly Color ForeColorTabHighlighted = Color.FromArgb(238, 242, 255);
        internal static readonly Color ForeColorTabPressed = Color.FromArgb(136, 165, 245);
        internal static readonly Color ForeColorTabSelected = Color.FromArgb(179, 198, 253);
        internal static readonly Color ForeColorTabDisabled = Color.FromArgb(178, 178, 178);


        [Browsable(true)]
        public ButtonType Type
        {
            get
            {
                return type;
            }
            // Setting the same style returns early; a real change disposes the current brushes
            // before CreateBitmap replaces the whole array.
            set
            {
                if (type == value)
                {
                    return;
                }

                type = value;

                Array.ForEach(foreColor, brush => brush.Dispose());
                CreateBitmap();
            }
        }

        [Browsable(true)]
        public bool Selected
        {
            get
            {
                return selected;
            }
            // Selected outranks every other state in GetCurrentBitmapType, so while it is true the
            // control keeps the Selected colour even when disabled or pressed.
            set
            {
                if (selected == value)
                {
                    return;
                }

                selected = value;

                OnSelectedChanged();
            }
        }

        /// <summary>
        /// Text is a plain auto-property here; the paint handler never draws it, and tab captions
        /// come from Tag instead.
        /// </summary>
        [Bindable(true)]
        [Browsable(true)]
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text { get; set; }

        /// <summary>
        /// Records the state last requested for painting; UpdateBitmap compares against it to skip
        /// redundant invalidations.
        /// </summary>
        private BitmapType bitmapType = BitmapType.Default;
        private readonly StringFormat stringFormat = new StringFormat
        {
            LineAlignment = StringAlignment.Center,
            Alignment = StringAlignment.Center,
            Trimming = StringTrimming.None
        };

        /// <summary>
        /// One brush per BitmapType, owned by this control and disposed on a style change and in
        /// Dispose.
        /// </summary>
        private Brush[] foreColor;
        private bool highlighted;
        private bool pressed;

        /// <summary>
        /// InitializeComponent wires the paint and mouse handlers, and CreateBitmap must also run
        /// here because the paint handler indexes foreColor.
        /// </summary>
        public ButtonCustom()
        {
            InitializeComponent();

            CreateBitmap();
            UpdateBitmap();
        }
        /// <summary>
        /// Both branches call CreateGrayBitmap, which picks the style-specific colours itself.
        /// </summary>
        private void CreateBitmap()
        {
            if (Type == ButtonType.ButtonTab)
            {
                CreateGrayBitmap();
            }
            else
            {
                CreateGrayBitmap();
            }
        }

        private void CreateGrayBitmap()
        {
            // The length follows the BitmapType count (five), so every state has a slot.
            foreColor = new Brush[Enum.GetValues(typeof(BitmapType)).Length];

            if (Type == ButtonType.ButtonOn)
            {

                foreColor[(int)BitmapType.Default] = new SolidBrush(ForeColorOnDefault);
                foreColor[(int)BitmapType.Highlighted] = new SolidBrush(ForeColorOnHighlighted);
                foreColor[(int)BitmapType.Pressed] = new SolidBrush(ForeColorOnPressed);
                foreColor[(int)BitmapType.Selected] = new SolidBrush(ForeColorOnSelected);
                foreColor[(int)BitmapType.Disabled] = new SolidBrush(ForeColorOnDisabled);
            }
            else if (Type == ButtonType.ButtonTab)
            {
                foreColor[(int)BitmapType.Default] = new SolidBrush(ForeColorTabDefault);
                foreColor[(int)BitmapType.Highlighted] = new SolidBrush(ForeColorTabHighlighted);
                foreColor[(int)BitmapType.Pressed] = new SolidBrush(ForeColorTabPressed);
                foreColor[(int)BitmapType.Selected] = new SolidBrush(ForeColorTabSelected);
                foreColor[(int)BitmapType.Disabled] = new SolidBrush(ForeColorTabDisabled);
            }
            else
            {
                foreColor[(int)BitmapType.Default] = new SolidBrush(ForeColorOffDefault);
                foreColor[(int)BitmapType.Highlighted] = new SolidBrush(ForeColorOffHighlighted);
                foreColor[(int)BitmapType.Pressed] = new SolidBrush(ForeColorOffPressed);
                foreColor[(int)BitmapType.Selected] = new SolidBrush(ForeColorOffSelected);
                foreColor[(int)BitmapType.Disabled] = new SolidBrush(ForeColorOffDisabled);
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            UpdateBitmap();
        }

        private void OnSelectedChanged()
        {
            UpdateBitmap();
        }

        /// <summary>
        /// Each mouse handler only sets or clears one flag; the drawn state is recomputed from all
        /// flags together.
        /// </summary>
        private void button_MouseEnter(object sender, EventArgs e)
        {
            highlighted = true;
            UpdateBitmap();
        }

        private void button_MouseLeave(object sender, EventArgs e)
        {
            highlighted = false;
            UpdateBitmap();
        }

        private void button_MouseDown(object sender, MouseEventArgs e)
        {
            pressed = true;
            UpdateBitmap();
        }

        private void button_MouseUp(object sender, MouseEventArgs e)
        {
            pressed = false;
            UpdateBitmap();
        }

        /// <summary>
        /// Losing mouse capture clears the pressed flag, so the button does not stay drawn as
        /// pressed when no MouseUp arrives.
        /// </summary>
        private void button_MouseCaptureChanged(object sender, EventArgs e)
        {
            pressed = false;
            UpdateBitmap();
        }

        /// <summary>
        /// Returns true only when the state changed and a repaint was requested; a repeated event
        /// in the same state, such as a second MouseEnter, causes no Invalidate.
        /// </summary>
        private bool UpdateBitmap()
        {
            BitmapType newType = GetCurrentBitmapType();
            if (bitmapType == newType)
            {
                return false;
            }

            bitmapType = newType;
            Invalidate();
            return true;
        }

        /// <summary>
        /// The priority order is Selected, Disabled, Pressed, Highlighted, Default. An enabled
        /// button that is both highlighted and pressed maps to Pressed, and a disabled one under
        /// the mouse maps to Disabled.
        /// </summary>
        private BitmapType GetCurrentBitmapType()
        {
            if (selected)
            {
                return BitmapType.Selected;
            }

            if (!Enabled)
            {
                return BitmapType.Disabled;
            }

            if (pressed)
            {
                return BitmapType.Pressed;
            }

            if (highlighted)
            {
                return BitmapType.Highlighted;
            }

            return BitmapType.Default;
        }
        private void ButtonImage_Paint(object sender, PaintEventArgs e)
        {
            // Subtracting one keeps the right and bottom outline edges inside the client area; the
            // default 15x15 control gets a 14x14 rectangle at (0,0).
            Rectangle rectangle = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.FillRectangle(foreColor[(int)bitmapType], rectangle);


            using (Pen drawLine = new Pen(Color.Black,1))
            {
                e.Graphics.DrawRectangle(drawLine, rectangle);
            }

            // Only tab buttons draw a caption, and only when Tag is a string naming a StrTblID
            // member; a name that matches none is skipped by TryParse.
            if (Type == ButtonType.ButtonTab && this.Tag != null)
            {
                var drawFormat = new StringFormat();
                drawFormat.Alignment = StringAlignment.Center;
                drawFormat.LineAlignment = StringAlignment.Center;
                Font drawFont;
                var language = Src.String.Table.StrLib.GetLanguage();
                StrTblID id;
                if (Enum.TryParse<StrTblID>((string)this.Tag, out id))
                {
                    var size = (this.Font.Size);
                    // One font family is used for Chinese and the other for any other language,
                    // both at this control's font size; the font is created on each paint and
                    // disposed right after drawing.
                    if (language == ConfigBase.ELanguage.Chinese) drawFont = new Font("Microsoft YaHei", size);
                    else drawFont = new Font("Segoe UI", size);
                   
                    using (drawFont)
                    {
                        e.Graphics.DrawString(StrLib.GetStr(id), drawFont, Brushes.Black, rectangle, drawFormat);
                    }
                }
                drawFormat.Dispose();

            }
        }

        /// <summary>
        /// Brushes are released only on an explicit dispose, and the components container only if
        /// one was created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                Array.ForEach(foreColor, brush => brush.Dispose());
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Name = "ButtonCustom";
            this.Size = new System.Drawing.Size(15, 15);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ButtonImage_Paint);
            this.MouseCaptureChanged += new System.EventHandler(this.button_MouseCaptureChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.MouseEnter += new System.EventHandler(this.button_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            this.ResumeLayout(false);
        }
    }
}
