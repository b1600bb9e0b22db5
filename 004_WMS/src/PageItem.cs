/*
 * Groups a name, a title and a WinForms control into one entry.
 */
using System.Windows.Forms;

namespace WMS
{
    public class PageItem
    {
        public string Name { get; set; }

        public string Title { get; set; }

        public Control Control { get; set; }
    }
}
