// Stand-in for DevExpress XtraTab: the tab controls' option enumerations.
using System;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public enum TabOrientation { Default, Horizontal, Vertical }

    public enum TabPageImagePosition { Near, Center, Far }

    public enum ClosePageButtonShowMode
    {
        Default, InActiveTabPageHeader, InAllTabPageHeaders, InAllTabPagesAndTabControlHeader,
        InActiveTabPageAndTabControlHeader, InTabControlHeader, InActiveTabPageHeaderAndOnMouseHover
    }

    public enum PageHeaderMode { Default, Text, Image, TextAndImage }

    [Flags]
    public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }

    [Flags]
    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }
}
