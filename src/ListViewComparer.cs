/*
 * Sorts list view rows and combo box items by text using StringLogicalComparer. Descending order
 * is made by swapping the two arguments rather than negating the result.
 */
using System.Collections.Generic;

using System.Windows.Forms;

namespace DrasaNex
{
    class ListViewComparer : System.Collections.IComparer
    {
        private int column;

        private bool ascending;

        /// <summary>
        /// The column is a sub item index, and it must exist in every row being sorted.
        /// </summary>
        public ListViewComparer(int sortColumn, bool isAscending)
        {
            ascending = isAscending;
            column = sortColumn;
        }

        public int Compare(object x, object y)
        {
            int toReturn;

            // The casts require both objects to be ListViewItem instances.
            ListViewItem xval = (ListViewItem)x;
            ListViewItem yval = (ListViewItem)y;

            if (ascending)
                toReturn = StringLogicalComparer.Compare(xval.SubItems[column].Text, yval.SubItems[column].Text);
            else
                toReturn = StringLogicalComparer.Compare(yval.SubItems[column].Text, xval.SubItems[column].Text);

            return toReturn;

        }
    }
    /// <summary>
    /// Orders rows by the string form of each item's Tag, so every row needs a non-null Tag.
    /// </summary>
    class ListViewTagComparer : System.Collections.IComparer
    {
        private bool ascending;

        public ListViewTagComparer(bool isAscending)
        {
            ascending = isAscending;
        }

        public int Compare(object x, object y)
        {
            int toReturn;

            ListViewItem xval = (ListViewItem)x;
            ListViewItem yval = (ListViewItem)y;

            if (ascending)
                toReturn = StringLogicalComparer.Compare(xval.Tag.ToString(), yval.Tag.ToString());
            else
                toReturn = StringLogicalComparer.Compare(yval.Tag.ToString(), xval.Tag.ToString());

            return toReturn;

        }
    }
    class ComboBoxComparer : System.Collections.IComparer
    {
        private bool ascending;

        public ComboBoxComparer(bool isAscending)
        {
            ascending = isAscending;
        }

        /// <summary>
        /// Uses ToString, so the combo box items may be of any type.
        /// </summary>
        public int Compare(object x, object y)
        {
            int toReturn;

            if (ascending)
                toReturn = StringLogicalComparer.Compare(x.ToString(), y.ToString());
            else
                toReturn = StringLogicalComparer.Compare(y.ToString(), x.ToString());

            return toReturn;

        }
    }
}
