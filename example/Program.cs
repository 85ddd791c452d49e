/*
 * Shows a window filled by a DarkTrueTreeView built from the command-line arguments.
 */
using System;
using System.Windows.Forms;
using DarkUI.Controls;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var tree = new DarkTrueTreeView { Dock = DockStyle.Fill };
        // No arguments leaves the tree empty; each one adds a top-level node with one child.
        foreach (string name in args)
            tree.Nodes.Add(name).Nodes.Add(name + " child");
        var form = new Form { Text = "DarkTrueTreeView" };
        form.Controls.Add(tree);
        Application.Run(form);
    }
}
