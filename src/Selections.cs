/*
 * Holds an ordered list of text and value pairs added through Add and maps a value back to its
 * text.
 */
using System.Collections.Generic;

namespace PLKJ_SET
{
    internal class Selections
    {
        public List<Selection> SelList
        {
            get
            {
                return this.mSelList;
            }
        }

        public Selections()
        {
            this.mSelList = new List<Selection>();
        }

        public void Add(string pSelect, int pValue)
        {
            Selection selection = new Selection();
            selection.Select = pSelect;
            selection.Value = pValue;
            this.mSelList.Add(selection);
        }

        public string GetSelection(int pValue)
        {
            string result = "";
            // The scan never stops early, so with duplicate values the last one added wins; with
            // no match the result is the empty string.
            foreach (Selection selection in this.mSelList)
            {
                if (pValue == selection.Value)
                {
                    result = selection.Select;
                }
            }
            return result;
        }

        private List<Selection> mSelList;
    }
}
