// Stand-in for Telerik UI for WinForms, namespace Telerik.WinControls.Data: the collection-changed
// notification that Telerik's own collections (a grid's Rows) raise.
using System;
using System.Collections;

namespace Telerik.WinControls.Data
{
    public enum NotifyCollectionChangedAction { Add, Remove, Replace, Move, Reset, Batch, ItemChanging, ItemChanged }

    public delegate void NotifyCollectionChangedEventHandler(object sender, NotifyCollectionChangedEventArgs e);

    public class NotifyCollectionChangedEventArgs : EventArgs
    {
        public NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction action) : this(action, null, -1, -1) { }

        public NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction action, IList items, int newStartingIndex, int oldStartingIndex)
        {
            Action = action;
            NewItems = action == NotifyCollectionChangedAction.Remove ? null : items;
            OldItems = action == NotifyCollectionChangedAction.Add ? null : items;
            NewStartingIndex = newStartingIndex;
            OldStartingIndex = oldStartingIndex;
        }

        public NotifyCollectionChangedAction Action { get; private set; }
        public IList NewItems { get; private set; }
        public IList OldItems { get; private set; }
        public int NewStartingIndex { get; private set; }
        public int OldStartingIndex { get; private set; }
    }
}
