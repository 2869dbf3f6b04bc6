using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CarbonTools.Drawing;
using CarbonTools.Windows.Forms;
using GaiaExtender_HS_Symbology;
using Xunit;

public class ExtenderImplementerTests
{
    /// <summary>
    /// Throws NullReferenceException once the selector's library has been detached, so call it only
    /// while that selector's menu item is checked.
    /// </summary>
    private static List<SymbolLibraryItem> PointSymbols(SymbolSelectorDialog selector)
    {
        return selector.SymbolLibrary.GetItems(typeof(SymbolPoint));
    }

    /// <summary>Joins the extension to two selectors, as the host does.</summary>
    private static ExtenderImplementer Host(SymbolSelectorDialog features, SymbolSelectorDialog notes)
    {
        ExtenderImplementer extender = new ExtenderImplementer();
        extender.SetSymbolSelectorDialog(features);
        extender.SetNotesSymbolSelectorDialog(notes);
        return extender;
    }

    /// <summary>
    /// The casts throw InvalidCastException unless the item's symbol is a SymbolPointStack whose
    /// requested layer is a SymbolPointCharacter.
    /// </summary>
    private static SymbolPointCharacter Layer(SymbolLibraryItem item, int index)
    {
        return (SymbolPointCharacter)((SymbolPointStack)item.Symbol).Symbols[index];
    }

    [Fact]
    public void LibraryListsThePushpinsThenTheThemedGlyphs()
    {
        SymbolSelectorDialog selector = new SymbolSelectorDialog();
        new ExtenderImplementer().SetSymbolSelectorDialog(selector);
        List<SymbolLibraryItem> items = PointSymbols(selector);

        // 207 items: the nine coloured pushpins come first and the themed glyphs follow; the fixed
        // indices below rest on this order, so adding or moving an item shifts them.
        Assert.Equal(207, items.Count);
        Color[] colours = { Color.Red, Color.Green, Color.Blue };
        // Three pushpin shapes in three colours each; for example, id 4 gives 4 / 3 + 1 = 2 and 4
        // % 3 = 1, so Pushpin2 in green.
        for (int id = 0; id < 9; id++)
        {
            Assert.Equal("Pushpin" + (id / 3 + 1), items[id].Name);
            Assert.Equal(colours[id % 3], ((SymbolPoint)items[id].Symbol).BrushColor);
        }
        SymbolLibraryItem first = items[9];
        Assert.Equal("Incidents - Civil Disturbance", first.Group);
        Assert.Equal("Civil Disturbance", first.Name);
        Assert.StartsWith("Civil Disturbance Incident (Theme)", first.Description);
        // Each themed glyph has two layers, drawn in the order added: a white '!', then the theme
        // letter in black at 1.4 scale in the theme's font.
        Assert.Equal(2, ((SymbolPointStack)first.Symbol).Symbols.Count);
        Assert.Equal('!', Layer(first, 0).Char);
        Assert.Equal(Color.White, ((SolidBrush)Layer(first, 0).DrawBrush).Color);
        Assert.Equal('A', Layer(first, 1).Char);
        Assert.Equal(Color.Black, ((SolidBrush)Layer(first, 1).DrawBrush).Color);
        Assert.Equal(1.4, Layer(first, 1).Scale);
        Assert.Equal("ERS v2 Incidents", Layer(first, 1).Font.OriginalFontName);
    }

    [Fact]
    public void GlyphsFollowEachThemesRules()
    {
        SymbolSelectorDialog selector = new SymbolSelectorDialog();
        new ExtenderImplementer().SetSymbolSelectorDialog(selector);
        List<SymbolLibraryItem> items = PointSymbols(selector);

        // incidents wrap from 'Z' to 'a'
        Assert.Equal('Z', Layer(items[9 + 25], 1).Char);
        // The incident at index 9 is 'A', so the 26th incident is 'Z' and the 27th continues at
        // 'a'.
        Assert.Equal('a', Layer(items[9 + 26], 1).Char);
        // natural events: white on black, in their own font; Tsunami is hydro-meteorological
        SymbolLibraryItem natural = items[57];
        Assert.Equal("After Shock", natural.Name);
        // Natural events invert the incident colours: the first layer is black and the letter is
        // white.
        Assert.Equal(Color.Black, ((SolidBrush)Layer(natural, 0).DrawBrush).Color);
        Assert.Equal(Color.White, ((SolidBrush)Layer(natural, 1).DrawBrush).Color);
        Assert.Equal('A', Layer(natural, 1).Char);
        Assert.Equal("ERS v2 Natural Events", Layer(natural, 1).Font.OriginalFontName);
        Assert.Equal("Tsunami", items[57 + 19].Name);
        Assert.Equal("Natural Events - Hydro-Meteorological", items[57 + 19].Group);
        // operations wrap like the incidents
        SymbolLibraryItem operation = items[82 + 26];
        Assert.StartsWith("Operations - ", operation.Group);
        Assert.Equal('a', Layer(operation, 1).Char);
        Assert.Equal("ERS v2 Operations Stage 01", Layer(operation, 1).Font.OriginalFontName);
        // infrastructures skip the font's gaps
        Assert.Equal("Agriculture and Food", items[126].Name);
        // '$' plus three codes would be the apostrophe, so finding '(' at index 129 means one code
        // was skipped; the last item, 206, ends on '~'.
        Assert.Equal('$', Layer(items[126], 1).Char);
        Assert.Equal('(', Layer(items[129], 1).Char);
        Assert.Equal('~', Layer(items[206], 1).Char);
        Assert.Equal("Water Treatment Facility", items[206].Name);
        Assert.Equal("ERS v2 Infrastructures Stage 01", Layer(items[206], 1).Font.OriginalFontName);
    }

    [Fact]
    public void EnumeratorRewindsStopsAtTheEndAndKeepsTheBaseForOtherTypes()
    {
        HSSymbolLibraryEnumerator enumerator = new HSSymbolLibraryEnumerator();
        SymbolLibrary library = new SymbolLibrary(enumerator);

        // The test expects Count to be 207 before any item has been read.
        Assert.Equal(207, enumerator.Count);
        Assert.Equal(207, library.GetItems(typeof(SymbolPoint)).Count);
        // GetItems left the enumerator past its last item, and MoveNext keeps returning false
        // there until Reset rewinds it.
        Assert.False(enumerator.MoveNext());
        Assert.False(enumerator.MoveNext());
        enumerator.Reset();
        Assert.True(enumerator.MoveNext());
        Assert.Equal("Pushpin1", enumerator.Current.Name);
        // Only SymbolPoint items are listed; for any other symbol type the enumerator yields
        // nothing, as the base enumerator does.
        Assert.Empty(library.GetItems(typeof(SymbolPointStack)));
    }

    [Fact]
    public void BothSelectorsGetTheSameLibrary()
    {
        SymbolSelectorDialog features = new SymbolSelectorDialog();
        SymbolSelectorDialog notes = new SymbolSelectorDialog();
        Host(features, notes);

        Assert.NotNull(features.SymbolLibrary);
        // Same, not merely equal: one library instance serves both selectors.
        Assert.Same(features.SymbolLibrary, notes.SymbolLibrary);
        Assert.Equal(207, PointSymbols(notes).Count);
    }

    [Fact]
    public void MenuItemsDetachAndReattachTheLibraryForTheirOwnSelector()
    {
        SymbolSelectorDialog features = new SymbolSelectorDialog();
        SymbolSelectorDialog notes = new SymbolSelectorDialog();
        ExtenderImplementer extender = Host(features, notes);
        SymbolLibrary library = features.SymbolLibrary;
        ToolStripMenuItem menu = extender.GetMenuStripItems();
        // The first drop-down item controls the feature selector and the second controls the notes
        // selector.
        ToolStripMenuItem featuresItem = (ToolStripMenuItem)menu.DropDownItems[0];
        ToolStripMenuItem notesItem = (ToolStripMenuItem)menu.DropDownItems[1];

        Assert.Equal("EM Symbology", menu.Text);
        Assert.Equal("Use Emergency Management Symbols with Features", featuresItem.Text);
        Assert.True(featuresItem.Checked);
        Assert.True(notesItem.Checked);

        // Each click flips Checked. Unchecking sets that selector's library to null, and checking
        // again gives back the same instance, while the other selector keeps its library
        // throughout.
        featuresItem.PerformClick();
        Assert.False(featuresItem.Checked);
        Assert.Null(features.SymbolLibrary);
        Assert.Same(library, notes.SymbolLibrary);
        featuresItem.PerformClick();
        Assert.Same(library, features.SymbolLibrary);

        notesItem.PerformClick();
        Assert.Null(notes.SymbolLibrary);
        Assert.Same(library, features.SymbolLibrary);
        notesItem.PerformClick();
        Assert.Same(library, notes.SymbolLibrary);
    }

    [Fact]
    public void HostShowsTheNameAndDescription()
    {
        ExtenderImplementer extender = new ExtenderImplementer();
        Assert.Equal("Emergency Management Symbology", extender.Name);
        Assert.StartsWith("FGDC Homeland Security Working Group", extender.Description);
    }
}
