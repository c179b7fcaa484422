using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace SR2020
{
    /// <summary>
    /// Orders the browser's list items by the text of one column, read as the column's data type.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        /// <summary>
        /// The values line up with UnitRecord.eDatatype, which the form casts to this type.
        /// </summary>
        public enum eCompareMethod
        {
            eNone,
            eString,
            eInteger,
            eFloat,
            eBool
        }

        private int m_nSortColumn = 0;
        private SortOrder m_Order = SortOrder.None;
        private eCompareMethod m_Method = eCompareMethod.eString;

        public int Compare(object x, object y)
        {
            // SortOrder.None keeps the order the items were added in
            if (m_Order == SortOrder.None) return 0;
            string sX = ((ListViewItem)x).SubItems[m_nSortColumn].Text;
            string sY = ((ListViewItem)y).SubItems[m_nSortColumn].Text;
            int nResult;
            if (m_Method == eCompareMethod.eInteger || m_Method == eCompareMethod.eFloat)
            {
                // Unparseable text counts as 0, and a decimal point is read in any culture, as in
                // CSVFile.GetInt and GetFloat
                double dX, dY;
                double.TryParse(sX, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out dX);
                double.TryParse(sY, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out dY);
                nResult = dX.CompareTo(dY);
            }
            else
            {
                // Strings and booleans: "False" sorts before "True" whatever the case
                nResult = string.Compare(sX, sY, StringComparison.OrdinalIgnoreCase);
            }
            return (m_Order == SortOrder.Descending) ? -nResult : nResult;
        }

        public int SortColumn
        {
            get { return m_nSortColumn; }
            set { m_nSortColumn = value; }
        }
        public SortOrder Order
        {
            get { return m_Order; }
            set { m_Order = value; }
        }
        public eCompareMethod Method
        {
            get { return m_Method; }
            set { m_Method = value; }
        }
    }
}
