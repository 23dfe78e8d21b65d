/*
 * Pairs a display string with an integer value; Selections stores these and looks the string up by
 * value.
 */
namespace PLKJ_SET
{
    internal class Selection
    {
        public string Select
        {
            get
            {
                return this.mSelection;
            }
            set
            {
                this.mSelection = value;
            }
        }

        public int Value
        {
            get
            {
                return this.mValue;
            }
            set
            {
                this.mValue = value;
            }
        }

        private string mSelection;

        private int mValue;
    }
}
