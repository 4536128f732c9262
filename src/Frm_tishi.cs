/*
 * Shows the first image and a caption, centered on a given rectangle; clicking the picture cycles
 * through the images when there are two or more.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ObraRia
{
    /// <summary>提示窗口：在给定区域的中央显示图片（多张时单击图片看下一张）和说明文字</summary>
    public partial class Frm_tishi : Form
    {
        private readonly List<Image> images;
        private int index;

        public Frm_tishi(Point location, Size size, List<Image> images, string text)
        {
            InitializeComponent();
            this.images = images;
            this.lb_text.Text = text;
            this.pic.BackgroundImage = images.Count > 0 ? images[0] : null;
            // Centers on the given area. With location.X 100, size.Width 800 and a form Width of
            // 300, X is 100 + (800 - 300) / 2 = 350.
            this.Location = new Point(location.X + (size.Width - this.Width) / 2, location.Y + (size.Height - this.Height) / 2);
        }

        private void pic_Click(object sender, EventArgs e)
        {
            if (images.Count > 1)
            {
                // Wraps around: with three images, index 2 goes back to 0.
                index = (index + 1) % images.Count;
                this.pic.BackgroundImage = images[index];
            }
        }
    }
}
