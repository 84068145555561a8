// Stand-in for DevExpress XtraBars.Ribbon: the ribbon's option enumerations.
using System;

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice, OfficeUniversal, Office2019 }

    public enum RibbonControlColorScheme { Default, Yellow, Blue, Green, Orange, Purple, Red, DarkBlue }

    public enum ShowItemCaptionsInPageHeader { Default, True, False }
}
