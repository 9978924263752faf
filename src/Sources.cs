using System.Collections.Generic;

namespace MovieThumb
{
    /// <summary>
    /// The sources of a search, merged into one panel of pictures by frmMain.FillInPanel.
    /// </summary>
    public class Sources : List<Source>
    {
        public Sources()
        {
        }

        public Sources(string search, string fileName)
        {
        }
    }
}
