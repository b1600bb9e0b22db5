// SHELL: placeholder so MainForm compiles; the page's writer replaces this file.
namespace WMS.Basic
{
    public class WarehouseBinUC : BaseControl
    {
        public WarehouseBinUC() { Name = "WarehouseBinUC"; }
    }
}
