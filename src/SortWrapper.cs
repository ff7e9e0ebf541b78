/*
 * Pairs a list view item with a column index so items can be ordered by that column's subitem
 * text; SortComparer compares two wrappers' Text and flips the sign for descending order.
 */
using System;
using System.Collections;
using System.Windows.Forms;
 
namespace LeTour {
    //
    // class SortWrapper 
    //
    // Wraps list view items, allowing a list to be sorted by a column.
    //
    public class SortWrapper {
        internal ListViewItem sortItem;
        internal int sortColumn;
        // CTOR
        public SortWrapper(ListViewItem Item, int iColumn) {
            sortItem = Item;
            sortColumn = iColumn;
        }
        // Text
        public String Text {
            get  {
                // An index past the item's subitem count makes the indexer throw.
                return sortItem.SubItems[sortColumn].Text;
            }
        }
        public class SortComparer : IComparer {
            private bool  ascending;
            // ctor
            public SortComparer(bool asc) {
                ascending = asc;
            }
            // interface IComparer
            public int Compare(object x,
                               object y) {
                SortWrapper sorter1 = (SortWrapper)x;
                SortWrapper sorter2 = (SortWrapper)y;
                
                // Example: comparing "a" to "b" gives -1; with ascending false it becomes 1, so
                // "b" sorts first.
                return sorter1.Text.CompareTo(sorter2.Text) * (ascending ? 1 : -1);
            }
        }
    }
}
