namespace RenmeLix.IMPLE
{
    using System.Windows.Forms;
    using System.Drawing;
    using RenmeLix.Common;
    using System.Collections.Generic;

    internal class ClassFontFormat
    {
        internal List<string> LoadFontName()
        {
            List<string> lstFontName = new List<string>();
            // Lists every font family installed on the machine, in the order FontFamily.Families
            // returns them.
            foreach (FontFamily oItem in FontFamily.Families)
            {
                lstFontName.Add(oItem.Name);
            }
            return lstFontName;
        }

        internal object[] LoadFontSizes()
        {
            // Eleven slots hold sizes 8 through 18 inclusive. Changing the loop bounds means
            // changing this length.
            object[] arrFontSize = new object[11];
            var fontSam = 0;
            for (int i = 8; i <= 18; i++)
            {
                arrFontSize [fontSam++]= i;
            }
            return arrFontSize;
        }

    }
}
