/*
 * Lets the user edit the shared settings object directly through a property grid.
 */
using System.Windows.Forms;

namespace InsertLiveSearchImage
{
    public class frmOptions : Form
    {
        public frmOptions(PluginSettings settings)
        {
            Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = settings });
        }
    }
}
