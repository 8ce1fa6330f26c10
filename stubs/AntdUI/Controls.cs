// Stand-in for the AntdUI control library (not served by the package registry): thin subclasses of
// Windows Forms controls with the members that the add-in's forms use, each doing what its name says.
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace AntdUI
{
    public enum TType { None, Success, Info, Warn, Error }

    public enum TTypeMini { Default, Primary, Success, Error, Warn, Info }

    public enum TShapeProgress { Round, Circle }

    public static class Config
    {
        public static bool TextRenderingHighQuality { get; set; }

        public static TextRenderingHint TextRenderingHint { get; set; }
    }

    public static class Localization
    {
        /// <summary>
        /// Always gives the text passed in and ignores the key, unlike AntdUI, which looks the key
        /// up in the current language first.
        /// </summary>
        public static string Get(string key, string text)
        {
            return text;
        }
    }

    public class Window : Form
    {
    }

    public class Panel : System.Windows.Forms.Panel
    {
    }

    public class Label : System.Windows.Forms.Label
    {
    }

    public class Checkbox : CheckBox
    {
    }

    public class Input : TextBox
    {
        /// <summary>
        /// AllowClear and PlaceholderText are only stored: this stub draws no clear button and no
        /// placeholder text, unlike AntdUI's input.
        /// </summary>
        public bool AllowClear { get; set; }

        public string PlaceholderText { get; set; }
    }

    public class Button : System.Windows.Forms.Button
    {
        private TTypeMini type;

        public string IconSvg { get; set; }

        public TTypeMini Type
        {
            get { return type; }
            set
            {
                type = value;
                // Only Primary and Warn get their own back colour here; Success, Error and Info
                // keep the system colour with white text, while AntdUI colours each type.
                BackColor = value == TTypeMini.Primary ? Color.FromArgb(22, 119, 255)
                    : value == TTypeMini.Warn ? Color.FromArgb(250, 173, 20) : SystemColors.Control;
                ForeColor = value == TTypeMini.Default ? SystemColors.ControlText : Color.White;
            }
        }
    }

    /// <summary>A horizontal line across the control.</summary>
    public class Divider : Control
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawLine(Pens.LightGray, 0, Height / 2, Width, Height / 2);
        }
    }

    /// <summary>The title bar of a window: icon, text, sub text and a close button.</summary>
    public class PageHeader : Control
    {
        private readonly System.Windows.Forms.Button closeButton = new System.Windows.Forms.Button
        {
            Text = "×", Dock = DockStyle.Right, Width = 40, FlatStyle = FlatStyle.Flat, Visible = false
        };
        private string subText;
        private Image icon;

        public PageHeader()
        {
            closeButton.FlatAppearance.BorderSize = 0;
            closeButton.Click += (s, e) => FindForm()?.Close();
            Controls.Add(closeButton);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public string SubText { get { return subText; } set { subText = value; Invalidate(); } }

        public Image Icon { get { return icon; } set { icon = value; Invalidate(); } }

        public bool ShowIcon { get; set; }

        public bool ShowButton { get { return closeButton.Visible; } set { closeButton.Visible = value; } }

        /// <summary>
        /// MaximizeBox and MinimizeBox are only stored; this stub shows no such buttons, only the
        /// close one.
        /// </summary>
        public bool MaximizeBox { get; set; }

        public bool MinimizeBox { get; set; }

        public bool DividerShow { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var area = new Rectangle(8, 0, Width - 8, Height);
            if (ShowIcon && icon != null)
            {
                int side = Height - 12;
                e.Graphics.DrawImage(icon, area.X, 6, side, side);
                area.X += side + 8;
            }
            using (var bold = new Font(Font, FontStyle.Bold))
            {
                TextRenderer.DrawText(e.Graphics, Text, bold, area, ForeColor, TextFormatFlags.VerticalCenter);
                area.X += TextRenderer.MeasureText(Text, bold).Width + 8;
            }
            TextRenderer.DrawText(e.Graphics, subText, Font, area, Color.Gray, TextFormatFlags.VerticalCenter);
            if (DividerShow)
            {
                e.Graphics.DrawLine(Pens.LightGray, 0, Height - 1, Width, Height - 1);
            }
        }
    }

    /// <summary>A progress ring (or bar) drawing Value, from 0 to 1, as a percentage.</summary>
    public class Progress : Control
    {
        private float value;

        public Progress()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Under Mono, Invoke on a control with no handle yet runs on the calling thread, not on the parent's
        /// UI thread as .NET does; the settings form shows this hidden ring from a background task, so its
        /// handle is made with its parent's, on the UI thread.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
            {
                Parent.HandleCreated += (s, a) => CreateHandle();
            }
        }

        public TShapeProgress Shape { get; set; }

        public float Value
        {
            get { return value; }
            set { this.value = Math.Max(0F, Math.Min(1F, value)); Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var blue = Color.FromArgb(22, 119, 255);
            if (Shape == TShapeProgress.Circle)
            {
                int side = Math.Min(Width, Height) - 10;
                var ring = new Rectangle((Width - side) / 2, (Height - side) / 2, side, side);
                using (var track = new Pen(Color.Gainsboro, 8))
                using (var done = new Pen(blue, 8))
                {
                    e.Graphics.DrawEllipse(track, ring);
                    e.Graphics.DrawArc(done, ring, -90, 360 * value);
                }
            }
            else
            {
                e.Graphics.FillRectangle(Brushes.Gainsboro, 0, 0, Width, Height);
                using (var done = new SolidBrush(blue))
                {
                    e.Graphics.FillRectangle(done, 0, 0, Width * value, Height);
                }
            }
            TextRenderer.DrawText(e.Graphics, (int)Math.Round(value * 100) + "%", Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>
    /// Shows a text over a control while an action runs on the control's UI thread, then runs the end
    /// action.
    /// </summary>
    public static class Spin
    {
        public class Config
        {
            internal System.Windows.Forms.Label Label;

            public string Text
            {
                get { return Label.Text; }
                set { Label.Text = value; Label.Refresh(); }
            }
        }

        public static void open(Control control, string text, Action<Config> action, Action end)
        {
            // Control.Invoke blocks the caller until both the action and end have run; AntdUI
            // instead runs the action on a background thread while the spinner turns.
            control.Invoke(new Action(() =>
            {
                var label = new System.Windows.Forms.Label
                {
                    Text = text,
                    Bounds = control.ClientRectangle,
                    TextAlign = ContentAlignment.MiddleCenter,
                    BackColor = Color.White
                };
                control.Controls.Add(label);
                label.BringToFront();
                label.Refresh();
                try
                {
                    action(new Config { Label = label });
                }
                finally
                {
                    control.Controls.Remove(label);
                    label.Dispose();
                }
                end();
            }));
        }
    }
}
