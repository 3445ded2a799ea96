using System;
using System.Collections;
using System.Windows.Forms;

namespace Levélleső
{
    class ListViewItemComparer : IComparer
    {
        #region Public Constructors

        /// <summary>
        /// column = 0
        /// </summary>
        public ListViewItemComparer()
        {
            col = 0;
        }

        /// <summary>
        /// column = user specified
        /// </summary>
        /// <param name="column"></param>
        public ListViewItemComparer(int column)
        {
            // col and ascending are static, so they carry over between instances. Passing the
            // column already sorted ascending switches to descending. Any other column, or a third
            // pass, sorts ascending.
            if (column == col && ascending)
            {
                ascending = false;
            }
            else
            {
                ascending = true;
            }
            col = column;
        }

        #endregion Public Constructors

        #region Public Methods

        /// <summary>
        /// compares the two items if ascending then it performes an ascending comparison on the column
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(Object x, Object y)
        {
            // Multiplying by -1 reverses the order. Every item must have a subitem at col.
            return (ascending?1:-1) * String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
        }

        #endregion Public Methods

        #region Protected Fields

        protected static bool ascending = true;

        #endregion Protected Fields

        #region Private Fields

        private static int col;
        #endregion Private Fields
    }
}
