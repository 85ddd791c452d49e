/*
 * Draws a tree holding an expanded parent, its child and a selected sibling into a bitmap, then
 * checks pixel colours inside each node's bounds and to the left of the nodes.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DarkUI.Controls;
using Xunit;

public class DarkTrueTreeViewTest
{
    [Fact]
    public void PaintsOnlyTopLevelNodesWithTheSelectedOneOnDarkGreen()
    {
        var tree = new DarkTrueTreeView { Size = new Size(200, 100) };
        TreeNode parent = tree.Nodes.Add("Parent"), child = parent.Nodes.Add("Child"), other = tree.Nodes.Add("Other");
        parent.Expand();
        tree.SelectedNode = other;
        var bmp = new Bitmap(200, 100);
        tree.DrawToBitmap(bmp, new Rectangle(0, 0, 200, 100));

        Color[] Pixels(Rectangle r) =>
            (from x in Enumerable.Range(r.Left, r.Width) from y in Enumerable.Range(r.Top, r.Height) select bmp.GetPixel(x, y)).ToArray();
        int window = SystemColors.Window.ToArgb(), green = Color.DarkGreen.ToArgb();

        Color[] selected = Pixels(other.Bounds);
        Assert.Contains(selected, c => c.ToArgb() == green);
        // Besides the green, some bright, reddish pixel must also appear in the selected node's
        // bounds.
        Assert.Contains(selected, c => c.R > c.G && c.R > 150);
        Color[] unselected = Pixels(parent.Bounds);
        Assert.DoesNotContain(unselected, c => c.ToArgb() == green);
        Assert.Contains(unselected, c => c.GetBrightness() < 0.3);
        // Although the parent is expanded, the child's bounds and the strip left of the parent
        // must hold only the window colour, so nothing is drawn there.
        Assert.All(Pixels(child.Bounds).Concat(Pixels(new Rectangle(0, 0, parent.Bounds.Left - 2, 100))), c => Assert.Equal(window, c.ToArgb()));
    }
}
