// Stand-in for DevExpress's XtraLayout, XtraTab and XtraBars (navigation) parts the forms use: tab pages, a
// navigation frame that shows one page, and the layout items held by card views.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem : Component, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
    }

    /// <summary>A tab page; PageVisible removes it from / returns it to its control, PageEnabled enables its content.</summary>
    public class XtraTabPage : TabPage
    {
        internal XtraTabControl Owner;
        bool pageVisible = true;
        public PageAppearance Appearance { get; } = new PageAppearance();
        public ImageOptionsBase ImageOptions { get; } = new ImageOptionsBase();
        public string Tooltip { get => ToolTipText; set => ToolTipText = value; }
        public bool PageEnabled { get => Enabled; set => Enabled = value; }
        /// <summary>
        /// Setting this rebuilds the WinForms page list from the visible pages, so a hidden page
        /// drops out of the base TabPages, tab indexes and SelectedTab. The TabPages collection
        /// declared here still lists it. DevExpress's XtraTabControl is not built on the WinForms
        /// TabControl.
        /// </summary>
        public bool PageVisible { get => pageVisible; set { pageVisible = value; Owner?.SyncPages(); } }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public int Count => pages.Count;
        public XtraTabPage this[int index] => pages[index];
        public void Add(XtraTabPage page) { page.Owner = owner; pages.Add(page); owner.SyncPages(); }
        public void AddRange(XtraTabPage[] items) { foreach (var p in items) p.Owner = owner; pages.AddRange(items); owner.SyncPages(); }
        public void Remove(XtraTabPage page) { pages.Remove(page); owner.SyncPages(); }
        public int IndexOf(XtraTabPage page) => pages.IndexOf(page);
        public IEnumerator<XtraTabPage> GetEnumerator() => pages.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => pages.GetEnumerator();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        public new XtraTabPageCollection TabPages { get; }
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public DefaultBoolean HeaderAutoFill { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public int MaxTabPageWidth { get; set; }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; } }

        internal void SyncPages()
        {
            var sel = SelectedTab;
            var want = TabPages.Where(p => p.PageVisible).ToList();
            if (base.TabPages.Cast<TabPage>().SequenceEqual(want)) return;
            SuspendLayout();
            base.TabPages.Clear();
            foreach (var p in want) base.TabPages.Add(p);
            if (sel != null && base.TabPages.Contains(sel)) SelectedTab = sel;
            ResumeLayout();
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPageBase : Panel { public string Caption { get; set; } }
    public class NavigationPage : NavigationPageBase { }

    public class TransitionAnimationProperties
    {
        public int FrameCount { get; set; }
        public int FrameInterval { get; set; }
    }

    /// <summary>Shows one of its pages at a time: the SelectedPage.</summary>
    public class NavigationFrame : Panel, ISupportInitialize
    {
        NavigationPage selected;
        public List<NavigationPageBase> Pages { get; } = new List<NavigationPageBase>();
        /// <summary>
        /// The frame count and interval are only stored, and no code here reads them. In this stub,
        /// SelectedPage switches pages at once. In DevExpress, NavigationFrame animates the change
        /// between pages by default.
        /// </summary>
        public TransitionAnimationProperties TransitionAnimationProperties { get; } = new TransitionAnimationProperties();
        public NavigationPage SelectedPage
        {
            get => selected;
            set
            {
                selected = value;
                foreach (Control c in Controls)
                    if (c is NavigationPageBase p) { p.Dock = DockStyle.Fill; p.Visible = ReferenceEquals(p, value); }
                value?.BringToFront();
            }
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is NavigationPageBase p) { p.Dock = DockStyle.Fill; p.Visible = selected == null ? Controls.Count == 1 : ReferenceEquals(p, selected); }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking { internal static class NamespaceMarker { } }
