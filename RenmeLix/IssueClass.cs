/*
 * Supplies IComparer implementations that order DataGridViewRow objects by the text or integer
 * value of a single cell, plus an exception type and an empty helper class. The sort direction is
 * kept in a static field, so constructing a comparer changes the direction for every instance of
 * that class.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace RenmeLix
{
    class NotImplementedException : Exception
    {
        public NotImplementedException()
        {
        }
    }

    class RowComparer : IComparer
    {
        /// <summary>
        /// Descending stores -1 and Ascending stores 1. SortOrder.None changes nothing, so the
        /// previous direction stays, which is ascending at start.
        /// </summary>
        public RowComparer(SortOrder sortOrder)
        {
            if (sortOrder == SortOrder.Descending)
            {
                sortOrderModifier = -1;
            }
            else if (sortOrder == SortOrder.Ascending)
            {
                sortOrderModifier = 1;
            }
        }
        static int sortOrderModifier = 1;

        #region IComparer Members
        public int Compare(object x, object y)
        {
            DataGridViewRow DataGridViewRow1 = (DataGridViewRow)x;
            DataGridViewRow DataGridViewRow2 = (DataGridViewRow)y;

            // Compares the second cell's values as culture-sensitive strings, and a null cell
            // value throws on ToString. Multiplying by -1 reverses the result for descending
            // order.
            int CompareResult = System.String.Compare(DataGridViewRow1.Cells[1].Value.ToString(), DataGridViewRow2.Cells[1].Value.ToString());
            return CompareResult * sortOrderModifier;
        }
        #endregion
    }

    class RowComparerForTickets : IComparer
    {
        public RowComparerForTickets(SortOrder sortOrder)
        {
            if (sortOrder == SortOrder.Descending)
            {
                sortOrderModifier = -1;
            }
            else if (sortOrder == SortOrder.Ascending)
            {
                sortOrderModifier = 1;
            }
        }
        static int sortOrderModifier = 1;

        /// <summary>
        /// Orders by the first cell as text, so "10" sorts before "9". Compare below parses the
        /// same cell as integers and puts 9 before 10.
        /// </summary>
        public int CompareX(object x, object y)
        {
            DataGridViewRow DataGridViewRow1 = (DataGridViewRow)x;
            DataGridViewRow DataGridViewRow2 = (DataGridViewRow)y;

            int CompareResult = System.String.Compare(DataGridViewRow1.Cells[0].Value.ToString(), DataGridViewRow2.Cells[0].Value.ToString());
            return CompareResult * sortOrderModifier;
        }
        #region IComparer Members
        public int Compare(object x, object y)
        {
            DataGridViewRow DataGridViewRow1 = (DataGridViewRow)x;
            DataGridViewRow DataGridViewRow2 = (DataGridViewRow)y;

            // Int32.Parse throws if the first cell does not hold an integer string, for example
            // when the cell is empty.
            int CompareResult = Int32.Parse(DataGridViewRow1.Cells[0].Value.ToString()).CompareTo(Int32.Parse(DataGridViewRow2.Cells[0].Value.ToString()));
            return CompareResult * sortOrderModifier;
        }
        #endregion
    }

    class ClassSortItems
    {
        private void TEMP(DataGridViewCellCollection aDGV)
        {
        }

        private void GetRow(DataGridView adgv)
        {
        }
    }
}
