/*
 * Builds one symbol library from an HSSymbolLibraryEnumerator and shares it between two symbol
 * selector dialogs, one for features and one for notes pushpins. The host hands in each dialog
 * through its setter, which attaches the library at once, and then requests a menu whose two
 * checkable items switch each dialog between that library and null. The setters need to run before
 * either item is toggled, because the handlers use the stored dialog fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CarbonTools.Drawing;
using CarbonTools.Windows.Forms;

namespace GaiaExtender_HS_Symbology
{
    public class ExtenderImplementer
    {
        /// <summary>
        /// The single instance given to both dialogs, so turning an item back on reattaches the
        /// same object.
        /// </summary>
        private SymbolLibrary library;
        private SymbolSelectorDialog gaiaSymbolSelector;
        private SymbolSelectorDialog gaiaNotesSymbolSelector;
        private ToolStripMenuItem enableFeaturesToolStripMenuItem;
        private ToolStripMenuItem enableNotesToolStripMenuItem;

        public ExtenderImplementer()
        {
            //initialize library
            library = new CarbonTools.Drawing.SymbolLibrary(new HSSymbolLibraryEnumerator());
        }

        public string Name
        {
            get { return "Emergency Management Symbology"; }
        }

        public string Description
        {
            get { return "FGDC Homeland Security Working Group Emergency Management extension to Symbol Selector and Notes Editor"; }
        }

        public void SetSymbolSelectorDialog(SymbolSelectorDialog symbolSelector)
        {
            symbolSelector.SymbolLibrary = library;
            gaiaSymbolSelector = symbolSelector;
        }

        public void SetNotesSymbolSelectorDialog(SymbolSelectorDialog symbolSelector)
        {
            symbolSelector.SymbolLibrary = library;
            gaiaNotesSymbolSelector = symbolSelector;
        }

        public ToolStripMenuItem GetMenuStripItems()
        {
            // Each call builds new items and overwrites the two item fields; the returned parent
            // holds both toggles.
            ToolStripMenuItem symbologyMenuItem = new ToolStripMenuItem("EM Symbology");
            enableFeaturesToolStripMenuItem = new ToolStripMenuItem("Use Emergency Management Symbols with Features");
            enableNotesToolStripMenuItem = new ToolStripMenuItem("Use Emergency Management Symbols with Notes Pushpins");
            symbologyMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
                enableFeaturesToolStripMenuItem, enableNotesToolStripMenuItem});

            // Items start checked to match the library the setters have already assigned;
            // CheckOnClick flips the state on each click and raises CheckedChanged.
            enableFeaturesToolStripMenuItem.Checked = true;
            enableFeaturesToolStripMenuItem.CheckOnClick = true;
            enableNotesToolStripMenuItem.Checked = true;
            enableNotesToolStripMenuItem.CheckOnClick = true;
            // Handlers are subscribed after Checked is set, so setting the starting state does not
            // run them.
            enableFeaturesToolStripMenuItem.CheckedChanged += enableFeaturesToolStripMenuItem_CheckedChanged;
            enableNotesToolStripMenuItem.CheckedChanged += enableNotesToolStripMenuItem_CheckedChanged;

            return symbologyMenuItem;
        }

        void enableNotesToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem noteItem = (ToolStripMenuItem)sender;
            if (noteItem.Checked)
            {
                gaiaNotesSymbolSelector.SymbolLibrary = library;
            }
            else
            {
                // Null detaches the library from the notes dialog until the item is checked again.
                gaiaNotesSymbolSelector.SymbolLibrary = null;
            }
        }

        void enableFeaturesToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Checked)
            {
                gaiaSymbolSelector.SymbolLibrary = library;
            }
            else
            {
                // Same switch as the notes handler, applied to the features dialog.
                gaiaSymbolSelector.SymbolLibrary = null;
            }
        }
    }
}
