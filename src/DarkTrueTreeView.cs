/*
 * Replaces the tree view's system drawing with custom painting: the constructor turns on user
 * painting, and OnPaint clears the invalid area and draws each root node's text, pink on dark
 * green when selected.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DarkUI.Controls
{
    public class DarkTrueTreeView : TreeView
    {
        public DarkTrueTreeView()
        { 
            // Opaque stops the control from erasing its background, so OnPaint must cover the clip
            // area itself.
            SetStyle(ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.DoubleBuffer, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush defaultB = new SolidBrush(SystemColors.Window))
            {
                using (SolidBrush TextB = new SolidBrush(SystemColors.WindowText))
                {
                    using (SolidBrush SelectedBackdropB = new SolidBrush(Color.DarkGreen))
                    {
                        using (SolidBrush SelectedTextB = new SolidBrush(Color.Pink))
                        {
                            // Clears the invalid region first, since Opaque leaves stale pixels
                            // there.
                            e.Graphics.FillRectangle(defaultB, e.ClipRectangle);

                            SolidBrush b;

                            int count = Nodes.Count;
                            // Walks only the root-level Nodes collection, so this loop draws no
                            // child nodes.
                            for (int i = 0; i < count; i++)
                            {
                                if (Nodes[i].IsSelected)
                                {
                                    b = SelectedTextB;
                                    e.Graphics.FillRectangle(SelectedBackdropB, Nodes[i].Bounds);
                                }
                                else
                                {
                                    b = TextB;
                                }
                                // Inflate widens the bounds by 2 pixels per side, so a 50-wide box
                                // becomes 54 wide.
                                e.Graphics.DrawString(Nodes[i].Text, Font, b, Rectangle.Inflate(Nodes[i].Bounds, 2, 0));
                            }
                        }
                    }
                }
            }
        }
    }
}
