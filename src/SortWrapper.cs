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
                // sortColumn must be below the item's SubItems count; index 0 is the item's own
                // text.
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
                // Both arguments must be SortWrapper instances, or the cast throws.
                SortWrapper sorter1 = (SortWrapper)x;
                SortWrapper sorter2 = (SortWrapper)y;
                
                String agent1 = sorter1.sortItem.SubItems[sorter1.sortColumn].Text;
                String agent2 = sorter2.sortItem.SubItems[sorter2.sortColumn].Text;

                // CompareTo orders the cells as culture-aware text, so "10" sorts before "9".
                // Negating the result reverses the order for descending.
                return agent1.CompareTo(agent2) * (ascending ? 1 : -1);
            }
        }
    }
}
