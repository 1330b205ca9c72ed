// Stand-in for the host application's API: the export options classes that the translator reads,
// with only the members that it calls.

namespace Autodesk.Revit.DB
{
    public class BIMExportOptions { }
    public class STLExportOptions : BIMExportOptions { }
    public class OBJExportOptions : BIMExportOptions { }
    public class STEPExportOptions : BIMExportOptions { }
    public class ATFGBXMLExportOptions : BIMExportOptions { }

    public class FDXBaseExportOptions : BIMExportOptions
    {
        public bool ExportRooms { get; set; }
        public ElementMulticategoryFilter CategoryFilter { get; set; }
        public bool IsIncrementalExport { get; set; }
    }

    public class FDXExportOptions : FDXBaseExportOptions
    {
        public string FulfillmentId { get; set; }
    }
}
