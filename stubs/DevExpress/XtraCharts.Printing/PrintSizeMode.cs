// Stand-in for DevExpress XtraCharts (DevExpress.XtraCharts.Printing enums: how a chart is sized and stored when printed).
namespace DevExpress.XtraCharts.Printing
{
    public enum PrintSizeMode { None, Stretch, Zoom }
    public enum PrintImageFormat { Bitmap, Metafile }
}
