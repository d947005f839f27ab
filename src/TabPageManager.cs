using System.Windows.Forms;

namespace TalteVik
{
    /// <summary>
    /// Hides and shows the pages of a TabControl. The pages are remembered in the order the
    /// TabControl holds them when the manager is made, and an index always means a position in
    /// that order, so a hidden page comes back at its original place.
    /// </summary>
    public class TabPageManager
    {
        private class TabPageInfo
        {
            public TabPage TabPage;
            public bool Visible;

            public TabPageInfo(TabPage page, bool visible)
            {
                TabPage = page;
                Visible = visible;
            }
        }

        private TabControl _tabControl;
        private TabPageInfo[] _tabPageInfos;

        public TabPageManager(TabControl tabControl)
        {
            _tabControl = tabControl;
            _tabPageInfos = new TabPageInfo[_tabControl.TabPages.Count];
            for (int i = 0; i < _tabControl.TabPages.Count; i++)
            {
                _tabPageInfos[i] = new TabPageInfo(_tabControl.TabPages[i], true);
            }
        }

        /// <summary>
        /// An index outside the remembered pages throws IndexOutOfRangeException.
        /// </summary>
        public void ChangeTabPageVisible(int index, bool visible)
        {
            if (_tabPageInfos[index].Visible == visible)
            {
                return;
            }

            _tabPageInfos[index].Visible = visible;
            _tabControl.SuspendLayout();
            _tabControl.TabPages.Clear();
            for (int i = 0; i < _tabPageInfos.Length; i++)
            {
                if (_tabPageInfos[i].Visible)
                {
                    _tabControl.TabPages.Add(_tabPageInfos[i].TabPage);
                }
            }
            _tabControl.ResumeLayout();
        }
    }
}
