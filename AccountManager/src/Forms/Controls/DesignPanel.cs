using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace AccountManager.Forms.Controls
{
    /// <summary>
    /// Panel that paints a grid of 10-pixel cells with a heavier line and a scale label every 40
    /// pixels.
    /// </summary>
    public class DesignPanel : System.Windows.Forms.Panel
    {
        private System.ComponentModel.IContainer components = null;

        public DesignPanel()
        {
            InitializeComponent();
        }

        public DesignPanel(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);

            InitializeComponent();
        }




        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Setting BackColor here, inside painting, asks for another repaint each time it
            // actually changes the colour.
            this.BackColor = Color.White;

            
            //Get Graphic to draw
            Graphics g = e.Graphics;

            //Create an object to store the text attribute.
            Font font = new Font("Arial", 8.0f, FontStyle.Regular);
            Brush brush = new SolidBrush(Color.Black);

            //Create an object to store the line color small
            Color colorSmall = Color.LightGray;

            //Create an object to store the line color big
            Color colorBig = Color.Gray;

            //init thickness for small cell
            float widthSmallCell = 0.1f;

            //init thickness for big cell
            float widthBigCell = 1.5f;
            
            //draw cell 10x10
            for (int i = 10; i < this.Height; i += 10)
            {
                // Every fourth line (40, 80, 120...) is drawn heavy and labelled; the rest are
                // light.
                if (i % 40 == 0)
                {
                    //Create an object to store the line attribute of big cell.
                    Pen penBig = new Pen(colorBig, widthBigCell);

                    //Draw horizontal big line
                    g.DrawLine(penBig, 0, i, this.Width, i);
                    penBig.Dispose();

                    //Draw ruler text
                    string text = GetTextDrawRuler(i);
                    // The label is moved up by 5 pixels so it sits roughly centred on the line it
                    // marks.
                    g.DrawString(text, font, brush, 0, i - 5);
                }
                else
                {
                    //Create an object to store the line attribute of small cell.
                    Pen penSmall = new Pen(colorSmall, widthSmallCell);

                    //Draw horizontal small line
                    g.DrawLine(penSmall, 0, i, this.Width, i);
                    penSmall.Dispose();
                }
            }

            //draw vertical lines
            for (int i = 10; i < this.Width; i += 10)
            {
                // Vertical lines follow the same 10/40 spacing as the horizontal ones, with labels
                // along the top edge.
                if (i % 40 == 0)
                {
                    //Create an object to store the line attribute of big cell.
                    Pen penBig = new Pen(colorBig, widthBigCell);

                    //Draw vertical big line
                    g.DrawLine(penBig, i, 0, i, this.Height);
                    penBig.Dispose();

                    //Draw ruler text
                    string text = GetTextDrawRuler(i);
                    // Labels move left by 5 pixels, so a label at i = 40 starts at x = 35.
                    g.DrawString(text, font, brush, i - 5, 0);
                }
                else
                {
                    //Create an object to store the line attribute of small cell.
                    Pen penSmall = new Pen(colorSmall, widthSmallCell);

                    //Draw vertical small line
                    g.DrawLine(penSmall, i, 0, i, this.Height);
                    penSmall.Dispose();
                }
            }
            font.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// Converts a pixel offset to a scale value at 80 pixels per unit, so 40 gives "0.5", 80
        /// gives "1" and 120 gives "1.5".
        /// </summary>
        private string GetTextDrawRuler(int value)
        {
            // Convert.ToString uses the current culture, so the decimal separator can differ from
            // one machine to another.
            return Convert.ToString((value*1.000)/(80.000));
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
