/*
 * Lets the user pick a rectangle of up to 8 by 8 cells by hovering over a grid of 64 small
 * buttons, and keeps its size in lattice_w and lattice_h. Mouse moves over the panel or over any
 * button all go to panel_view_MouseMove. That handler turns the pointer position into column and
 * row counts, stores them, and borders every cell inside the rectangle in lime, or in red once the
 * rectangle covers more than 16 cells. A click on the grid accepts the choice with DialogResult.OK
 * only when the area is at most 16. Load installs a global mouse hook that closes the form on a
 * release outside it, and FormClosing removes that hook.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RallefenUtils;

namespace LormeVel
{
    public partial class LatticeForm : Form
    {
        /// <summary>
        /// Global mouse hook, created and installed in Load and removed in FormClosing; it is null
        /// until Load runs.
        /// </summary>
        MouseHook mh;

        public LatticeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The 64 grid buttons in row-major order, filled in Load, so index i * box_w + j is row i,
        /// column j.
        /// </summary>
        List<Button> butList = new List<Button>();

        /// <summary>
        /// Whether each cell currently carries its in-rectangle border, so the mouse-move handler
        /// repaints only cells whose state changes.
        /// </summary>
        bool[] cell_marked = new bool[64];

        /// <summary>
        /// Last hovered column and row counts, 1 to 8 once the pointer has moved over the grid;
        /// both start at 0.
        /// </summary>
        public int lattice_w;
        public int lattice_h;
        /// <summary>
        /// Grid size in cells; the loops and the index formula rely on these matching the 8 by 8
        /// layout at a 20-pixel pitch.
        /// </summary>
        int box_w = 8;
        int box_h = 8;

        private void but_MouseMove(object sender, MouseEventArgs e)
        {
            // Button mouse coordinates are relative to the button, so its location in panel_view
            // is added; e.X 5 over but_10 at (20,20) becomes 25, which gives a column count of 2.
            Button but = (Button)sender;
            panel_view_MouseMove(this, new MouseEventArgs(MouseButtons.Left, 0, but.Location.X + e.X, but.Location.Y + e.Y, 0));
        }

        private void panel_view_MouseMove(object sender, MouseEventArgs e)
        {
            // e.X / 20 is integer division before the cast, so Ceiling changes nothing and this is
            // floor plus one: X 45 gives 2 + 1 = 3 columns, and X 0 to 19 gives 1.
            int w = (int)Math.Ceiling((decimal)(e.X / 20)) + 1;
            int h = (int)Math.Ceiling((decimal)(e.Y / 20)) + 1;

            // Areas above 16 cells get red borders and smaller ones lime; 4*4 = 16 stays lime,
            // while 5*4 = 20 turns red.
            if (w * h > 16)
            {
                for (int i = 0; i < box_h; i++)
                {
                    for (int j = 0; j < box_w; j++)
                    {
                        // Cells outside the rectangle lose their mark and go back to a white
                        // border.
                        if (i > h - 1 || j > w - 1)
                        {
                            if (cell_marked[i * box_w + j])
                            {
                                cell_marked[i * box_w + j] = false;
                                butList[i * box_w + j].FlatAppearance.BorderColor = Color.White;
                            }
                        }
                        else
                        {
                            if (!cell_marked[i * box_w + j])
                            {
                                cell_marked[i * box_w + j] = true;
                                butList[i * box_w + j].FlatAppearance.BorderColor = Color.Red;
                            }
                            else
                            {
                                // A cell that was already marked keeps its old color, so it is
                                // repainted red only when the previous move drew it lime.
                                if (cell_marked[i * box_w + j] && !is_red)
                                {
                                    butList[i * box_w + j].FlatAppearance.BorderColor = Color.Red;
                                }
                            }
                        }

                    }
                }
                // Recorded so the next move knows which color the marked cells currently show.
                is_red = true;
            }
            else
            {
                for (int i = 0; i < box_h; i++)
                {
                    for (int j = 0; j < box_w; j++)
                    {
                        if (i > h - 1 || j > w - 1)
                        {
                            if (cell_marked[i * box_w + j])
                            {
                                cell_marked[i * box_w + j] = false;
                                butList[i * box_w + j].FlatAppearance.BorderColor = Color.White;
                            }
                        }
                        else
                        {
                            if (!cell_marked[i * box_w + j])
                            {
                                cell_marked[i * box_w + j] = true;
                                butList[i * box_w + j].FlatAppearance.BorderColor = Color.Lime;
                            }
                            else
                            {
                                // Mirror of the red branch: cells that stay marked are repainted
                                // lime only when the previous move drew them red.
                                if (cell_marked[i * box_w + j] && is_red)
                                {
                                    butList[i * box_w + j].FlatAppearance.BorderColor = Color.Lime;
                                }
                            }
                        }
                    }
                }
                is_red = false;
            }
            lattice_w = w;
            lattice_h = h;
            label1.Text = w + "*" + h;

        }

        bool is_red = false;

        private void mh_MouseUpEvent(object sender, MouseEventArgs e)
        {
            Console.WriteLine("Lattice=====>>");

            // The hook's coordinates are divided by PrimaryScreen's scale factors and then offset
            // by the form's client origin; raw X 300 at scale 1.5 becomes 200, and with the origin
            // at X 150 it lands at 50 inside the form.
            Point mousePoint = new Point(e.X, e.Y);
            float scaleX = PrimaryScreen.ScaleX;
            float scaleY = PrimaryScreen.ScaleY;
            mousePoint.X = (int)(mousePoint.X / scaleX);
            mousePoint.Y = (int)(mousePoint.Y / scaleY);
            Point wMousePoint = this.PointToScreen(new Point(0, 0));
            mousePoint.X = mousePoint.X - wMousePoint.X;
            mousePoint.Y = mousePoint.Y - wMousePoint.Y;
            // A release left of, above, right of or below the form closes it, which also runs
            // FormClosing and removes the hook.
            if (mousePoint.X < 0 || mousePoint.Y < 0 || mousePoint.X > this.Width || mousePoint.Y > this.Height)
            {
                this.Close();
            }
        }

        private void LatticeForm_Load(object sender, EventArgs e)
        {
            // The hook is installed when the form loads and is undone in FormClosing.
            mh = new MouseHook();
            mh.SetHook();
            mh.MouseUpEvent += new MouseHook.MouseUpHandler(mh_MouseUpEvent);

            for (int i = 0; i < cell_marked.Length; i++)
            {
                cell_marked[i] = false;
            }
            // This order must stay row-major to match cell_marked. but_1 is at (0,0), but_2 at (20,0),
            // and but_9 starts the second row at (0,20).
            butList.Add(but_1);
            butList.Add(but_2);
            butList.Add(but_3);
            butList.Add(but_4);
            butList.Add(but_5);
            butList.Add(but_6);
            butList.Add(but_7);
            butList.Add(but_8);
            butList.Add(but_9);
            butList.Add(but_10);
            butList.Add(but_11);
            butList.Add(but_12);
            butList.Add(but_13);
            butList.Add(but_14);
            butList.Add(but_15);
            butList.Add(but_16);
            butList.Add(but_17);
            butList.Add(but_18);
            butList.Add(but_19);
            butList.Add(but_20);
            butList.Add(but_21);
            butList.Add(but_22);
            butList.Add(but_23);
            butList.Add(but_24);
            butList.Add(but_25);
            butList.Add(but_26);
            butList.Add(but_27);
            butList.Add(but_28);
            butList.Add(but_29);
            butList.Add(but_30);
            butList.Add(but_31);
            butList.Add(but_32);
            butList.Add(but_33);
            butList.Add(but_34);
            butList.Add(but_35);
            butList.Add(but_36);
            butList.Add(but_37);
            butList.Add(but_38);
            butList.Add(but_39);
            butList.Add(but_40);
            butList.Add(but_41);
            butList.Add(but_42);
            butList.Add(but_43);
            butList.Add(but_44);
            butList.Add(but_45);
            butList.Add(but_46);
            butList.Add(but_47);
            butList.Add(but_48);
            butList.Add(but_49);
            butList.Add(but_50);
            butList.Add(but_51);
            butList.Add(but_52);
            butList.Add(but_53);
            butList.Add(but_54);
            butList.Add(but_55);
            butList.Add(but_56);
            butList.Add(but_57);
            butList.Add(but_58);
            butList.Add(but_59);
            butList.Add(but_60);
            butList.Add(but_61);
            butList.Add(but_62);
            butList.Add(but_63);
            butList.Add(but_64);

            // Every grid button forwards its clicks to panel_view_Click, because a click on a
            // button does not reach the panel beneath it.
            for (int i = 0; i < butList.Count; i++)
            {
                butList[i].Click += new EventHandler(but_Click);
            }
        }

        private void but_Click(object sender, EventArgs e)
        {
            panel_view_Click(this, e);
        }

        private void panel_view_Click(object sender, EventArgs e)
        {
            // Only areas of 16 cells or fewer are accepted, so a click on a red selection does
            // nothing. Before any mouse move both sizes are 0, so the product 0 passes.
            if (lattice_w * lattice_h <= 16)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
        }

        private void panel_but_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void LatticeForm_Paint(object sender, PaintEventArgs e)
        {
            // Draws a 1-pixel solid border on all four sides in FormMain.form_color_border, since
            // the form has FormBorderStyle.None.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, FormMain.form_color_border, 1, ButtonBorderStyle.Solid, FormMain.form_color_border, 1, ButtonBorderStyle.Solid,
                FormMain.form_color_border, 1, ButtonBorderStyle.Solid, FormMain.form_color_border, 1, ButtonBorderStyle.Solid);
        }

        private void LatticeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // mh is set only in Load, so the form must have loaded before it closes.
            mh.UnHook();
        }
    }
}
