/*
 * Pairs a unit's name with a record index, and gives back only the name when the item is turned
 * into text.
 */
namespace SR2020
{
    public class UnitDisplayItem
    {
        private int m_nRecordIndex;
        public int nRecordIndex
        {
            get { return m_nRecordIndex; }
            set { m_nRecordIndex = value; }
         }

        private string m_sUnitName;
        private string sUnitName
        {
            get { return m_sUnitName; }
            set { m_sUnitName = value; }
        }
        /// <summary>
        /// Stores both values as given, with no checks, so a null name or a negative index is
        /// accepted.
        /// </summary>
        public UnitDisplayItem(string sUnitName, int nIndex)
        {
            m_sUnitName = sUnitName;
            m_nRecordIndex = nIndex;
        }

        /// <summary>
        /// Returns just the name, so text shown for the item never includes its index.
        /// </summary>
        public override string ToString()
        {
            return m_sUnitName;
        }

    }
}
