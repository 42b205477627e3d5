using System.Windows.Forms;

namespace DutConfigurator
{
    /// <summary>
    /// Hiding and showing the tab pages of the sensor types
    /// </summary>
    public static class TabPageExtensions
    {
        /// <summary>
        /// Take the page out of its TabControl
        /// </summary>
        public static void HidePage(this TabPage page)
        {
            TabControl tabControl = page.Parent as TabControl;
            if (tabControl != null)
                tabControl.TabPages.Remove(page);
        }

        /// <summary>
        /// Put the page back into the TabControl
        /// </summary>
        public static void ShowPageInTabControl(this TabPage page, TabControl tabControl)
        {
            if (!tabControl.TabPages.Contains(page))
                tabControl.TabPages.Add(page);
        }
    }
}
