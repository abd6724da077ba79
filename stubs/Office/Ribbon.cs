/*
 * Stand-in for the VSTO 3.0 ribbon runtime (Microsoft.Office.Tools.Ribbon) and for
 * Microsoft.Office.Core.RibbonControlSize: Office and its ribbon runtime can't be had here.
 * It keeps only what the add-in's ribbon sets and reads. Office's own part, raising Load,
 * clicking a control and walking tabs, groups and items to draw them, is reachable through
 * PerformLoad, PerformClick and the Tabs, Groups and Items lists, for the host program in stubs/Host.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.Office.Core;

namespace Microsoft.Office.Core
{
    public enum RibbonControlSize
    {
        RibbonControlSizeRegular = 0,
        RibbonControlSizeLarge = 1
    }
}

namespace Microsoft.Office.Tools.Ribbon
{
    public class RibbonUIEventArgs : EventArgs
    {
    }

    public class RibbonControlEventArgs : EventArgs
    {
    }

    /// <summary>The ribbon an add-in hands to Office; Office raises Load when it shows it.</summary>
    public class OfficeRibbon : Component
    {
        public OfficeRibbon()
        {
            Tabs = new List<RibbonTab>();
        }

        public IList<RibbonTab> Tabs { get; private set; }
        public string Name { get; set; }
        public string RibbonType { get; set; }
        public event EventHandler<RibbonUIEventArgs> Load;

        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }

        /// <summary>What Office does when the ribbon is first shown.</summary>
        public void PerformLoad()
        {
            if (Load != null) Load(this, new RibbonUIEventArgs());
        }
    }

    /// <summary>
    /// Base of every tab, group and control. Enabled and Visible start true, as in Office.
    /// </summary>
    public class RibbonControl
    {
        public RibbonControl()
        {
            Enabled = true;
            Visible = true;
        }

        public string Name { get; set; }
        public string Label { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public string ScreenTip { get; set; }
        public string SuperTip { get; set; }
        public string KeyTip { get; set; }
        public string OfficeImageId { get; set; }
        public bool ShowImage { get; set; }
        public RibbonControlSize ControlSize { get; set; }
        public event EventHandler<RibbonControlEventArgs> Click;

        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }

        /// <summary>What Office does when the user clicks this control.</summary>
        public virtual void PerformClick()
        {
            if (Click != null) Click(this, new RibbonControlEventArgs());
        }
    }

    public class RibbonTab : RibbonControl
    {
        public RibbonTab()
        {
            Groups = new List<RibbonGroup>();
        }

        public IList<RibbonGroup> Groups { get; private set; }
    }

    public class RibbonGroup : RibbonControl
    {
        public RibbonGroup()
        {
            Items = new List<RibbonControl>();
        }

        public IList<RibbonControl> Items { get; private set; }
    }

    /// <summary>A menu; in this stand-in it holds its items as a group does.</summary>
    public class RibbonMenu : RibbonGroup
    {
    }

    /// <summary>A button with a menu; in this stand-in it holds its items as a group does.</summary>
    public class RibbonSplitButton : RibbonGroup
    {
    }

    public class RibbonButton : RibbonControl
    {
    }

    public class RibbonSeparator : RibbonControl
    {
    }

    public class RibbonCheckBox : RibbonControl
    {
        public bool Checked { get; set; }

        /// <summary>Office flips the box before it raises Click.</summary>
        public override void PerformClick()
        {
            Checked = !Checked;
            base.PerformClick();
        }
    }

    public class RibbonEditBox : RibbonControl
    {
        public string Text { get; set; }
        public string SizeString { get; set; }
        public int MaxLength { get; set; }
    }
}
