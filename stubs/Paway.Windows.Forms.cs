// Stand-in for Paway.Windows.Forms, a WinForms skin library that no package registry serves.
// Only the members the program uses: _360Form (a Form whose strip above Padding.Top opens its
// SysMenus), ToolBar and ToolItem, QQButton, QQRadioButton and Frm_msg (message box and the
// trial prompt).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Paway.Windows.Forms
{
    public class _360Form : Form
    {
        public ContextMenuStrip SysMenus { get; set; }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (SysMenus != null && e.Y < Padding.Top)
            {
                SysMenus.Show(this, e.Location);
            }
        }
    }

    public class ToolItem
    {
        public Image Image { get; set; }
        public object Tag { get; set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
    }

    public class ToolBar : Control
    {
        private int selectedIndex = -1;
        private const int ItemWidth = 80;

        public ToolBar()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public List<ToolItem> Items { get; } = new List<ToolItem>();
        public int ItemSpace { get; set; }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (selectedIndex == value) return;
                selectedIndex = value;
                Invalidate();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The visible items, each with its index in Items and its place on the bar.</summary>
        private IEnumerable<KeyValuePair<int, Rectangle>> Places()
        {
            int x = 0;
            for (int i = 0; i < Items.Count; i++)
            {
                if (!Items[i].Visible) continue;
                yield return new KeyValuePair<int, Rectangle>(i, new Rectangle(x, 0, ItemWidth, Height));
                x += ItemWidth + ItemSpace;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var place in Places())
            {
                ToolItem item = Items[place.Key];
                Rectangle r = place.Value;
                if (place.Key == selectedIndex)
                    e.Graphics.FillRectangle(Brushes.LightSteelBlue, r);
                if (item.Image != null)
                    e.Graphics.DrawImage(item.Image, r.X + (r.Width - 48) / 2, 4, 48, 48);
                TextRenderer.DrawText(e.Graphics, item.Text, Font, new Rectangle(r.X, r.Bottom - 24, r.Width, 20), ForeColor, TextFormatFlags.HorizontalCenter);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            foreach (var place in Places())
            {
                if (place.Value.Contains(e.Location))
                    SelectedIndex = place.Key;
            }
            base.OnMouseDown(e);
        }
    }

    public class QQButton : Button
    {
        public Image NormalImage { get; set; }
        public Image MoveImage { get; set; }
        public Image DownImage { get; set; }
        public bool IsShowBorder { get; set; }
    }

    public class QQRadioButton : RadioButton
    {
    }

    public class Frm_msg
    {
        public static void show(string title, string text, int type)
        {
            MessageBox.Show(text, title, MessageBoxButtons.OK, type == 1 ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
        }

        public static void show(string title, string text, int type, Size size)
        {
            show(title, text, type);
        }

        /// <summary>The trial prompt: 1 register, 2 go on with the trial, 3 cancel.</summary>
        public static int show()
        {
            using (Form form = new Form { Text = "提示", ClientSize = new Size(330, 110), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, MaximizeBox = false, MinimizeBox = false })
            {
                form.Controls.Add(new Label { Text = "您使用的是试用版，是否现在注册？", Location = new Point(20, 20), AutoSize = true });
                string[] texts = { "注  册", "继续试用", "取  消" };
                for (int i = 0; i < texts.Length; i++)
                {
                    form.Controls.Add(new Button { Text = texts[i], Location = new Point(20 + i * 100, 60), Size = new Size(90, 28), DialogResult = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }[i] });
                }
                switch (form.ShowDialog())
                {
                    case DialogResult.Yes: return 1;
                    case DialogResult.No: return 2;
                    default: return 3;
                }
            }
        }
    }
}
