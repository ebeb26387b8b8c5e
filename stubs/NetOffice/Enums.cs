// Stand-in for Microsoft Word automation (NetOffice.WordApi.Enums): the members WordExport uses.
namespace NetOffice.WordApi.Enums
{
    public enum WdAlertLevel { wdAlertsNone }

    public enum WdReadingOrder { wdReadingOrderLtr }

    public enum WdUnits { wdLine }

    public enum WdMovementType { wdExtend }

    public enum WdColor { wdColorSeaGreen }

    public enum WdSaveFormat { wdFormatDocumentDefault }
}
