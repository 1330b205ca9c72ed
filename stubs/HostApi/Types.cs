// Stand-in for the host application's API: the plain types and enums that the translator names.

namespace Autodesk.Revit.ApplicationServices
{
    public class Application { }
}

namespace Autodesk.Revit.DB
{
    public class Blob { }
    /// <summary>
    /// Revit's Document has no public constructor; this stub's implicit one lets the tests create
    /// it with new.
    /// </summary>
    public class Document { }
    public class GeometryObject { }
    public class ElementId { }
    public class ElementMulticategoryFilter { }

    public interface IATFGeometrySerializationIdConverter { }

    public enum ExportUnit { Default, Inch, Foot, Millimeter, Centimeter, Meter }
    public enum FDXLogVerbosity { None, Error, Warning, Info, Debug }
    public enum STEPApplicationProtocol { AP203, AP214, AP242 }
}

namespace Autodesk.Revit.DB.Analysis
{
    public enum gbXMLBuildingType
    {
        InvalidBuildingType, NoneBuildingType, AutomotiveFacility, ConventionCenter, Courthouse, DiningBarLoungeOrLeisure,
        DiningCafeteriaFastFood, DiningFamily, Dormitory, ExerciseCenter, FireStation, Gymnasium, HospitalOrHealthcare,
        Hotel, Library, Manufacturing, Motel, MotionPictureTheatre, MultiFamily, Museum, Office, ParkingGarage,
        Penitentiary, PerformingArtsTheater, PoliceStation, PostOffice, ReligiousBuilding, Retail, SchoolOrUniversity,
        SingleFamily, SportsArena, TownHall, Transportation, Warehouse, Workshop, NoOfBuildingTypes
    }
}
