// Stand-in for DevExpress DevExpress.Utils.Drawing.ImageLayoutMode: where and how a background image is laid out.
namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Stretch, ZoomInside, ZoomOutside, StretchHorizontal, StretchVertical, Squeeze }
}
