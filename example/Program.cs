// Stands in for the host map viewer: it loads the extension, hands it the host's two symbol
// selectors, puts its menu into the main menu and shows its name and description.
using System;
using System.Windows.Forms;
using CarbonTools.Windows.Forms;
using GaiaExtender_HS_Symbology;

namespace ExampleHost
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            ExtenderImplementer extender = new ExtenderImplementer();
            SymbolSelectorDialog featureSelector = new SymbolSelectorDialog();
            SymbolSelectorDialog notesSelector = new SymbolSelectorDialog();
            extender.SetSymbolSelectorDialog(featureSelector);
            extender.SetNotesSymbolSelectorDialog(notesSelector);

            Form main = new Form();
            main.Text = extender.Name;
            main.Width = 700;
            Label description = new Label();
            description.Dock = DockStyle.Fill;
            description.Text = extender.Description;
            main.Controls.Add(description);

            MenuStrip menu = new MenuStrip();
            menu.Items.Add(extender.GetMenuStripItems());
            menu.Items.Add("Feature Symbols...", null, delegate { featureSelector.ShowDialog(main); });
            menu.Items.Add("Notes Pushpins...", null, delegate { notesSelector.ShowDialog(main); });
            main.MainMenuStrip = menu;
            main.Controls.Add(menu);

            Application.Run(main);
        }
    }
}
