// Stand-in for DevExpress XtraBars.Docking2010.Views.WindowsUI: the Windows-UI view — shows its first content container
// (a tile container: its caption in a header band over its tiles in a tile control) filling what the container
// control's docked controls leave.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI
{
    public class WindowsUIView : BaseView
    {
        private Control host, header;

        public WindowsUIView() { }

        public WindowsUIView(IContainer container) : base(container) { }

        public ContentContainerCollection ContentContainers { get; } = new ContentContainerCollection();
        public LoadingIndicatorProperties LoadingIndicatorProperties { get; } = new LoadingIndicatorProperties();
        public PageGroupProperties PageGroupProperties { get; } = new PageGroupProperties();
        public SplashScreenProperties SplashScreenProperties { get; } = new SplashScreenProperties();
        /// <summary>
        /// UseLoadingIndicator, UseSplashScreen and UseTransitionAnimation are only stored here,
        /// whereas DevExpress shows a loading indicator, a splash screen or an animated transition
        /// for them.
        /// </summary>
        public DefaultBoolean UseLoadingIndicator { get; set; }
        public System.Drawing.Image BackgroundImage { get; set; }
        public DevExpress.Utils.Drawing.ImageLayoutMode BackgroundImageLayoutMode { get; set; }
        public DefaultBoolean UseSplashScreen { get; set; }
        public DefaultBoolean UseTransitionAnimation { get; set; }
        public string Caption { get; set; }

        public IContentContainer ActiveContentContainer => ContentContainers.Count > 0 ? ContentContainers[0] : null;

        internal override void Show(Control container)
        {
            if (host != null)
            {
                host.Parent?.Controls.Remove(host);
                header.Parent?.Controls.Remove(header);
                host = null;
            }
            // Only a TileContainer is shown in this stub, and any other content container leaves
            // the area empty, whereas DevExpress also shows its other container kinds, such as
            // page groups.
            if (ActiveContentContainer is TileContainer tiles)
            {
                // A header band above the tiles shows the Caption (kept when empty): 50 px, the band 035's FrmOdemeAl hides at y = -50.
                header = new Label { Text = tiles.Caption, Dock = DockStyle.Top, Height = 50 };
                container.Controls.Add(header);
                header.BringToFront();
                host = tiles.View;
                host.Dock = DockStyle.Fill;
                container.Controls.Add(host);
                host.BringToFront();
            }
        }
    }

    public interface IContentContainer
    {
        string Caption { get; set; }
        string Name { get; set; }
    }

    public class ContentContainerCollection : IEnumerable<IContentContainer>, IEnumerable
    {
        private readonly List<IContentContainer> list = new List<IContentContainer>();

        public int Count => list.Count;
        public IContentContainer this[int index] => list[index];
        public void Add(IContentContainer container) => list.Add(container);
        public void AddRange(IContentContainer[] containers) => list.AddRange(containers);

        public IEnumerator<IContentContainer> GetEnumerator() => list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class LoadingIndicatorProperties
    {
        public int MinShowingTime { get; set; }
    }

    public class PageGroupProperties
    {
        public bool ShowPageHeaders { get; set; } = true;
    }

    public class SplashScreenProperties
    {
        public bool ShowLoadingDescription { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
    }
}
