// Stand-in for the CarbonTools SDK (CarbonTools.Drawing): only the members the extension and its
// selector call, written from those callers. It has no stock symbols of its own.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace CarbonTools.Drawing
{
    public class SymbolPoint
    {
        public Color PenColor { get; set; }
        public Color BrushColor { get; set; }
    }

    public class SymbolPointCharacter : SymbolPoint
    {
        public Brush DrawBrush { get; set; }
        public Font Font { get; set; }
        public char Char { get; set; }
        public double Scale { get; set; }
        public bool Locked { get; set; }
    }

    /// <summary>Layers drawn in the order they were added.</summary>
    public class SymbolPointStack : SymbolPoint
    {
        private readonly List<SymbolPoint> symbols = new List<SymbolPoint>();

        public List<SymbolPoint> Symbols
        {
            get { return symbols; }
        }
    }

    public class SymbolLibraryItem
    {
        public string Group { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public object Symbol { get; set; }
    }

    /// <summary>The stock point items; every read builds a new item, so callers may recolour it.</summary>
    public static class SymbolLibraryPoint
    {
        public static SymbolLibraryItem Pushpin1
        {
            get { return Pushpin("Pushpin1"); }
        }

        public static SymbolLibraryItem Pushpin2
        {
            get { return Pushpin("Pushpin2"); }
        }

        public static SymbolLibraryItem Pushpin3
        {
            get { return Pushpin("Pushpin3"); }
        }

        private static SymbolLibraryItem Pushpin(string name)
        {
            SymbolLibraryItem item = new SymbolLibraryItem();
            item.Name = name;
            item.Symbol = new SymbolPoint();
            return item;
        }
    }

    /// <summary>
    /// Walks the items of one symbol type. The base enumeration has no stock symbols, so it yields
    /// none.
    /// </summary>
    public class SymbolLibraryEnumerator
    {
        private SymbolLibraryItem current;

        public Type SymbolType { get; set; }

        public SymbolLibraryItem Current
        {
            get { return current; }
        }

        public virtual int Count
        {
            get { return 0; }
        }

        public virtual bool MoveNext()
        {
            return false;
        }

        public virtual void Reset()
        {
        }

        protected void SetCurrentSymbolLibraryItem(SymbolLibraryItem item)
        {
            current = item;
        }
    }

    public class SymbolLibrary
    {
        private readonly SymbolLibraryEnumerator enumerator;

        public SymbolLibrary(SymbolLibraryEnumerator enumerator)
        {
            this.enumerator = enumerator;
        }

        /// <summary>Every item of the given symbol type, from the start of the enumeration.</summary>
        public List<SymbolLibraryItem> GetItems(Type symbolType)
        {
            List<SymbolLibraryItem> items = new List<SymbolLibraryItem>();
            enumerator.SymbolType = symbolType;
            enumerator.Reset();
            while (enumerator.MoveNext())
            {
                items.Add(enumerator.Current);
            }
            return items;
        }
    }
}
