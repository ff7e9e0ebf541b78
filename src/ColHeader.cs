/*
 * Defines a list view column header that stores text, width and alignment, plus a public ascending
 * flag set through the constructor.
 */
using System;
using System.Windows.Forms;

namespace LeTour {
    //
    // class ColHeader 
    //
    public class ColHeader : ColumnHeader {
        // ctor
        public ColHeader(String text,
                         int width,
                         HorizontalAlignment align,
                         Boolean asc) {
            this.Text = text;
            this.Width = width;
            this.TextAlign = align;
            // The flag is only stored here; nothing in this class reads or changes it.
            this.ascending = asc;
        }//ctor
        // member data
        public Boolean ascending;
    }//class ColHeader
} // LeTour
