using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace DaytonaGui
{
    /// <summary>
    /// Sorts list view rows by the text of one column. When both texts are numbers (invariant
    /// culture, e.g. "1000" or "12.5") they are compared as numbers, so "9" comes before "10";
    /// otherwise the texts are compared as text.
    /// </summary>
    public class LookupTableItemComparer : IComparer
    {
        private int column;
        private bool ascending;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="column">index of the sub item compared (0 is the first column)</param>
        /// <param name="ascending">false sorts from the largest to the smallest</param>
        public LookupTableItemComparer(int column, bool ascending)
        {
            this.column = column;
            this.ascending = ascending;
        }

        /// <summary>
        /// Compares two ListViewItems by the column given to the constructor.
        /// </summary>
        public int Compare(object x, object y)
        {
            string textX = ((ListViewItem)x).SubItems[column].Text;
            string textY = ((ListViewItem)y).SubItems[column].Text;
            double numberX;
            double numberY;
            int result;

            if (double.TryParse(textX, NumberStyles.Float, CultureInfo.InvariantCulture, out numberX)
                && double.TryParse(textY, NumberStyles.Float, CultureInfo.InvariantCulture, out numberY))
            {
                result = numberX.CompareTo(numberY);
            }
            else
            {
                result = string.Compare(textX, textY);
            }

            if (!ascending)
            {
                result = -result;
            }
            return result;
        }
    }
}
