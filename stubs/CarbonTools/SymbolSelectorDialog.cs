// Stand-in for the CarbonTools SDK (CarbonTools.Windows.Forms): a selector that lists the point
// symbols of the library attached to it when it is shown.
using System;
using System.Windows.Forms;
using CarbonTools.Drawing;

namespace CarbonTools.Windows.Forms
{
    public class SymbolSelectorDialog : Form
    {
        private readonly ListView list = new ListView();

        public SymbolSelectorDialog()
        {
            Text = "Symbol Selector";
            Width = 550;
            list.Dock = DockStyle.Fill;
            list.View = View.Details;
            list.Columns.Add("Group", 250);
            list.Columns.Add("Name", 250);
            Controls.Add(list);
        }

        /// <summary>The library whose symbols are listed; null detaches it.</summary>
        public SymbolLibrary SymbolLibrary { get; set; }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                list.Items.Clear();
                if (SymbolLibrary != null)
                {
                    foreach (SymbolLibraryItem item in SymbolLibrary.GetItems(typeof(SymbolPoint)))
                    {
                        list.Items.Add(new ListViewItem(new string[] { item.Group, item.Name }));
                    }
                }
            }
            base.OnVisibleChanged(e);
        }
    }
}
