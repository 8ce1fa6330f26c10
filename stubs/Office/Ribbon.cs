// Stand-in for the VSTO ribbon (Microsoft.Office.Tools.Ribbon) and Office's control sizes, which
// cannot be had here: the ribbon's tabs, groups and buttons kept in memory for a host to show.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize { RibbonControlSizeRegular, RibbonControlSizeLarge }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public interface IRibbonExtension
    {
    }

    public enum RibbonControlIdType { Custom, Office }

    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public class RibbonControlEventArgs : EventArgs
    {
    }

    public class RibbonUIEventArgs : EventArgs
    {
    }

    /// <summary>The place of a tab: before the Office tab named OfficeId.</summary>
    public class RibbonPosition
    {
        public string OfficeId { get; set; }
    }

    public class RibbonPositionBuilder
    {
        public RibbonPosition BeforeOfficeId(string officeId)
        {
            return new RibbonPosition { OfficeId = officeId };
        }
    }

    /// <summary>A tab, a group or a button. The host lays them out, so layout calls have nothing to do.</summary>
    public class RibbonComponent
    {
        public string Name { get; set; }

        public string Label { get; set; }

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool performLayout)
        {
        }

        public void PerformLayout()
        {
        }
    }

    public class RibbonControlId
    {
        public RibbonControlIdType ControlIdType { get; set; }

        public string OfficeId { get; set; }
    }

    public class RibbonTab : RibbonComponent
    {
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();

        public RibbonPosition Position { get; set; }

        public RibbonControlId ControlId { get; } = new RibbonControlId();
    }

    public class RibbonGroup : RibbonComponent
    {
        public List<RibbonButton> Items { get; } = new List<RibbonButton>();
    }

    public class RibbonButton : RibbonComponent
    {
        public Image Image { get; set; }

        public bool ShowImage { get; set; }

        public Microsoft.Office.Core.RibbonControlSize ControlSize { get; set; }

        public bool Visible { get; set; } = true;

        public string ScreenTip { get; set; }

        public string SuperTip { get; set; }

        public event RibbonControlEventHandler Click;

        /// <summary>What Office does when the user clicks the button.</summary>
        public void PerformClick()
        {
            Click?.Invoke(this, new RibbonControlEventArgs());
        }
    }

    public class RibbonFactory
    {
        internal readonly List<RibbonBase> Ribbons = new List<RibbonBase>();

        public RibbonPositionBuilder RibbonPosition { get; } = new RibbonPositionBuilder();

        public RibbonTab CreateRibbonTab()
        {
            return new RibbonTab();
        }

        public RibbonGroup CreateRibbonGroup()
        {
            return new RibbonGroup();
        }

        public RibbonButton CreateRibbonButton()
        {
            return new RibbonButton();
        }
    }

    public class RibbonBase : Component, IRibbonExtension
    {
        public RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
            factory.Ribbons.Add(this);
        }

        public RibbonFactory Factory { get; }

        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();

        public string Name { get; set; }

        public string RibbonType { get; set; }

        public event RibbonUIEventHandler Load;

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool performLayout)
        {
        }

        /// <summary>What Office does when it first shows the ribbon.</summary>
        public void PerformLoad()
        {
            Load?.Invoke(this, new RibbonUIEventArgs());
        }
    }

    public class RibbonCollectionBase
    {
        private readonly RibbonFactory factory;

        protected RibbonCollectionBase(RibbonFactory factory)
        {
            this.factory = factory;
        }

        protected T GetRibbon<T>() where T : RibbonBase
        {
            return factory.Ribbons.OfType<T>().FirstOrDefault();
        }

        /// <summary>One set of ribbons serves every window here, so each window's collection is this one.</summary>
        protected T GetRibbonContextCollection<T>(object context) where T : RibbonCollectionBase
        {
            return this as T;
        }
    }
}

namespace Microsoft.Office.Tools.Outlook
{
    using Microsoft.Office.Tools.Ribbon;

    public class Factory
    {
        private readonly RibbonFactory ribbonFactory = new RibbonFactory();

        public RibbonFactory GetRibbonFactory()
        {
            return ribbonFactory;
        }
    }

    /// <summary>What an Outlook add-in derives from: Outlook hands it the application and loads it.</summary>
    public abstract class OutlookAddInBase
    {
        protected OutlookAddInBase(Microsoft.Office.Interop.Outlook.Application application)
        {
            Application = application;
        }

        public Microsoft.Office.Interop.Outlook.Application Application { get; }

        public event EventHandler Startup;

        public event EventHandler Shutdown;

        protected virtual IRibbonExtension[] CreateRibbonObjects()
        {
            return new IRibbonExtension[0];
        }

        /// <summary>What Outlook does when it loads the add-in: it takes its ribbons, then raises Startup.</summary>
        public IRibbonExtension[] Load()
        {
            var ribbons = CreateRibbonObjects();
            Startup?.Invoke(this, EventArgs.Empty);
            return ribbons;
        }

        /// <summary>What Outlook does when it closes.</summary>
        public void Unload()
        {
            Shutdown?.Invoke(this, EventArgs.Empty);
        }
    }
}
