/*
 * ListView comparer whose caller sets SortColumn, Order and the per-column types before sorting;
 * Compare reads the two cell texts, chooses a numeric, date or text comparison, then applies the
 * order.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace Emu_Farm
{
    //compares two ListView items by one column; isNumber holds a type per column (0 text, 1 number, 2 date)
    public class ListViewColumnSorter : IComparer
    {
        public int SortColumn { get; set; }
        public SortOrder Order { get; set; }
        public int[] isNumber { get; set; }

        /// <summary>
        /// With Order None every pair compares equal, and with an empty isNumber every column is
        /// text.
        /// </summary>
        public ListViewColumnSorter()
        {
            SortColumn = 0;
            Order = SortOrder.None;
            isNumber = new int[0];
        }

        public int Compare(object x, object y)
        {
            //an item without the sort column (sorted in a report with more columns) compares as empty text
            ListViewItem itemA = (ListViewItem)x, itemB = (ListViewItem)y;
            string a = SortColumn < itemA.SubItems.Count ? itemA.SubItems[SortColumn].Text : "";
            string b = SortColumn < itemB.SubItems.Count ? itemB.SubItems[SortColumn].Text : "";
            int type = SortColumn < isNumber.Length ? isNumber[SortColumn] : 0;
            int result;
            double numA, numB;
            DateTime dateA, dateB;
            // If either cell fails to parse, the pair falls back to text, so in a number column
            // "10" against "" compares as culture text.
            if (type == 1 && double.TryParse(a, out numA) && double.TryParse(b, out numB))
            {
                result = numA.CompareTo(numB);
            }
            else if (type == 2 && DateTime.TryParseExact(a, "MM/dd/yy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateA)
                && DateTime.TryParseExact(b, "MM/dd/yy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateB))
            {
                // Reached only when both cells match MM/dd/yy exactly in the invariant culture;
                // other shapes fall back to text.
                result = dateA.CompareTo(dateB);
            }
            else
            {
                result = string.Compare(a, b, StringComparison.CurrentCulture);
            }

            if (Order == SortOrder.Ascending)
                return result;
            if (Order == SortOrder.Descending)
                return -result;
            return 0;
        }
    }
}
