// Native types of the translation engine and its runtime, declared as a mixed-mode image
// declares them: opaque structs, with a size only where the code relies on one.

using System.Runtime.InteropServices;

namespace ATF
{
    /// <summary>
    /// Only the structs given an explicit Size have a sizeof that means anything; the others are
    /// empty, so sizeof gives 1 and they only name pointer types whose contents this managed code
    /// does not describe.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AECDMConsumer { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct AECDMConsumerOptions { }
    internal struct AECDMIBinaryData { }
    internal struct AECDMIExternalIdProvider { }
    internal struct ATFXConsumer { }
    internal struct ATFXConsumerOptions { }
    internal struct ATFXUpdateConsumer { }
    internal struct ATFXUpdateConsumerOptions { }
    internal struct BaseOptions { }
    internal struct EditableASMConversionSettings { }
    internal struct EditableASMTessellationSettings { }
    internal struct EditableFDXServiceSettings { }
    internal struct EditableModelingServiceSettings { }
    internal struct EditableUnitScaleSettings { }
    /// <summary>
    /// Inside namespace ATF this name hides System.Exception, so code in this namespace that means
    /// the managed exception type has to qualify it.
    /// </summary>
    internal struct Exception { }
    internal struct ExceptionEvent { }
    internal struct ExtensionDataContent { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct FDXConsumer { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct FDXConsumerOptions { }
    internal struct FDXServiceSettings { }
    internal struct FDXUpdateConsumer { }
    internal struct FDXUpdateConsumerOptions { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct GBXMLConsumer { }
    internal struct GBXMLDocumentHistorySettings { }
    internal struct GeneralException { }
    internal struct IConsumer { }
    internal struct IProducer { }
    internal struct ITokenHelper { }
    internal struct ITranslationEventListener { }
    internal struct IdSet { }
    internal struct Matrix3d { }
    internal struct NameValuePairSetW { }
    internal struct OBJConsumer { }
    internal struct OBJConsumerOptions { }
    internal struct ObjectProcessEvent { }
    internal struct OptionsDataBase { }
    internal struct ProcessorOptions { }
    internal struct RevitProducer { }
    internal struct RevitProducerOptions { }
    internal struct SATConsumer { }
    internal struct SATConsumerOptions { }
    internal struct STEPConsumer { }
    internal struct STLConsumer { }
    internal struct STLConsumerOptions { }
    /// <summary>
    /// Eight bytes: the tests allocate a stream of that size and find the text pointer passed to
    /// cni in its only word.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct SnapshotStream { }
    internal struct TranslationCanceledEvent { }
    internal struct TranslationEndEvent { }
    internal struct TranslationProcessor { }
    internal struct TranslationStartEvent { }
    /// <summary>
    /// Callers allocate sixteen bytes for a string before dce fills it, so this size has to stay in
    /// step with those allocations.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct UTF16String { }
    internal struct UTF8String { }
    internal struct WorkdataEvent { }
    internal struct XMLConsumer { }
    internal struct XMLConsumerOptions { }

    /// <summary>
    /// The engine values sit one below the host's gbXMLBuildingType values, because the host has
    /// two placeholders where this enum has Unknown. AutomotiveFacility is 2 there and 1 here, and
    /// Office is 20 there and 19 here. The tests match the two enums by name, not by number.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct GBXMLConsumerOptions
    {
        internal enum BuildingTypeEnum
        {
            Unknown, AutomotiveFacility, ConventionCenter, Courthouse, DiningBarLoungeOrLeisure, DiningCafeteriaFastFood,
            DiningFamily, Dormitory, ExerciseCenter, FireStation, Gymnasium, HospitalOrHealthcare, Hotel, Library,
            Manufacturing, Motel, MotionPictureTheatre, MultiFamily, Museum, Office, ParkingGarage, Penitentiary,
            PerformingArtsTheater, PoliceStation, PostOffice, ReligiousBuilding, Retail, SchoolOrUniversity, SingleFamily,
            SportsArena, TownHall, Transportation, Warehouse, Workshop
        }
    }

    internal struct GBXMLLocationSettings
    {
        /// <summary>
        /// This enum has no members, like ProgressResponseEnum, ADPConnectionStatusEnum and
        /// IsValueSpecifiedEnum, so only its default 0 can be named without a cast.
        /// </summary>
        internal enum StationIdTypeEnum { }
    }

    internal struct STEPConsumerOptions
    {
        internal enum ApplicationProtocalEnum { AP203, AP214, AP242 }
    }

    internal struct TranslationProgressEvent
    {
        internal enum ProgressResponseEnum { }
    }

    internal struct OriginalSystemIdExtensionData
    {
        internal struct OriginalSystemId { }
    }

    internal enum ADPConnectionStatusEnum { }
    /// <summary>
    /// The names and their order are the same as in the host's FDXLogVerbosity, None 0 to Debug 4,
    /// yet the tests still map each value through cby.
    /// </summary>
    internal enum FDXConsumerLogVerbosityEnum { None, Error, Warning, Info, Debug }
    /// <summary>
    /// There are two members, 0 and 1; ctc counts both as payment problems and any other value,
    /// such as 99, as none.
    /// </summary>
    internal enum FDXFulfillmentStatusEnum { InsufficientPayment, PaymentFailed }
    internal enum IsValueSpecifiedEnum { }
    internal enum UnitScaleTypeEnum { UNIT_SCALE_TYPE_ONLY, UNIT_SCALE_TYPE_FULL }
    /// <summary>
    /// INCH is 0 here but Inch is 1 in the host's ExportUnit, whose Default has no counterpart. Per
    /// the tests, Default leaves the unit untouched and takes UNIT_SCALE_TYPE_FULL, while every
    /// listed unit takes UNIT_SCALE_TYPE_ONLY.
    /// </summary>
    internal enum UnitTypeEnum { UNIT_LENGTH_INCH, UNIT_LENGTH_FOOT, UNIT_LENGTH_MILLIMETER, UNIT_LENGTH_CENTIMETER, UNIT_LENGTH_METER }
}
