/*
 * Maps Revit export settings onto the ATF translation library's values and manages the native
 * consumer and options objects a translation uses. Three switches turn Revit enums for gbXML
 * building type, FDX log verbosity and STEP protocol into ATF enums, and cax reports any value
 * outside the known set. ccs chooses between the incremental and the full FDX path. Each path
 * heap-builds an options object and a consumer, then moves both into an initializer whose first
 * pointer slot holds the consumer and whose second holds the options. Most other helpers move,
 * release, destroy or free these single-owner pointers: a move reads the source slot, nulls it and
 * passes the pointer to cme or cmd, and a destroy step runs the type's destructor before freeing
 * its 16 bytes.
 */
using ATF;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Analysis;
using System.Collections.Generic;

namespace ATFRevitProducerTranslator
{
    internal partial class Module1
    {
        /// <summary>
        /// Converts a Revit gbXML building type to the ATF building type with the same member name.
        /// For example, Office returns Office and Warehouse returns Warehouse; only the three
        /// non-type members below fall back to Unknown.
        /// </summary>
        internal static ATF.GBXMLConsumerOptions.BuildingTypeEnum cbr(gbXMLBuildingType buildingType)
        {
            switch (buildingType)
            {
                // Invalid, None and the member count do not name a real building type, so all
                // three give Unknown instead of reaching the error branch.
                case gbXMLBuildingType.InvalidBuildingType:
                case gbXMLBuildingType.NoneBuildingType:
                case gbXMLBuildingType.NoOfBuildingTypes:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.Unknown;
                case gbXMLBuildingType.AutomotiveFacility:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.AutomotiveFacility;
                case gbXMLBuildingType.ConventionCenter:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.ConventionCenter;
                case gbXMLBuildingType.Courthouse:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.Courthouse;
                case gbXMLBuildingType.DiningBarLoungeOrLeisure:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.DiningBarLoungeOrLeisure;
                case gbXMLBuildingType.DiningCafeteriaFastFood:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.DiningCafeteriaFastFood;
                case gbXMLBuildingType.DiningFamily:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.DiningFamily;
                case gbXMLBuildingType.Dormitory:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.Dormitory;
                case gbXMLBuildingType.ExerciseCenter:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.ExerciseCenter;
                case gbXMLBuildingType.FireStation:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.FireStation;
                case gbXMLBuildingType.Gymnasium:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.Gymnasium;
                case gbXMLBuildingType.HospitalOrHealthcare:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.HospitalOrHealthcare;
                case gbXMLBuildingType.Hotel:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.Hotel;
                case gbXMLBuildingType.Library:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.Library;
                case gbXMLBuildingType.Manufacturing:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.Manufacturing;
                case gbXMLBuildingType.Motel:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.Motel;
                case gbXMLBuildingType.MotionPictureTheatre:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.MotionPictureTheatre;
                case gbXMLBuildingType.MultiFamily:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.MultiFamily;
                case gbXMLBuildingType.Museum:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.Museum;
                case gbXMLBuildingType.Office:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.Office;
                case gbXMLBuildingType.ParkingGarage:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.ParkingGarage;
                case gbXMLBuildingType.Penitentiary:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.Penitentiary;
                case gbXMLBuildingType.PerformingArtsTheater:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.PerformingArtsTheater;
                case gbXMLBuildingType.PoliceStation:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.PoliceStation;
                case gbXMLBuildingType.PostOffice:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.PostOffice;
                case gbXMLBuildingType.ReligiousBuilding:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.ReligiousBuilding;
                case gbXMLBuildingType.Retail:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.Retail;
                case gbXMLBuildingType.SchoolOrUniversity:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.SchoolOrUniversity;
                case gbXMLBuildingType.SingleFamily:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.SingleFamily;
                case gbXMLBuildingType.SportsArena:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.SportsArena;
                case gbXMLBuildingType.TownHall:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.TownHall;
                case gbXMLBuildingType.Transportation:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.Transportation;
                case gbXMLBuildingType.Warehouse:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.Warehouse;
                case gbXMLBuildingType.Workshop:
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.Workshop;
                // Any value not listed above is reported through cax together with the parameter
                // name.
                default:
                    cax("buildingType", "Building type is not supported.");
                    // This return is reached only if control comes back from cax, and it yields
                    // AutomotiveFacility for the unsupported input.
                    return ATF.GBXMLConsumerOptions.BuildingTypeEnum.AutomotiveFacility;
            }
        }

        /// <summary>
        /// Constructs the detector in place: its storage is read as a UTF-16 string, so that layout
        /// must start the detector, and dce fills it from str. Returns the same pointer so that
        /// callers can chain on it.
        /// </summary>
        internal static unsafe Detail.SubstringDetector* cbw(Detail.SubstringDetector* detector, ATF.UTF16String* str)
        {
            // The cast adds no offset, so the string that dce builds sits at the detector's first
            // byte.
            dce((ATF.UTF16String*)detector, str);
            return detector;
        }

        /// <summary>
        /// Converts Revit FDX log verbosity to the ATF consumer verbosity. None, Error, Warning and
        /// Info map by name, while Debug and unknown values both reach the single return at the
        /// end.
        /// </summary>
        internal static ATF.FDXConsumerLogVerbosityEnum cby(Autodesk.Revit.DB.FDXLogVerbosity verbosity)
        {
            switch (verbosity)
            {
                case Autodesk.Revit.DB.FDXLogVerbosity.None:
                    return ATF.FDXConsumerLogVerbosityEnum.None;
                case Autodesk.Revit.DB.FDXLogVerbosity.Error:
                    return ATF.FDXConsumerLogVerbosityEnum.Error;
                case Autodesk.Revit.DB.FDXLogVerbosity.Warning:
                    return ATF.FDXConsumerLogVerbosityEnum.Warning;
                case Autodesk.Revit.DB.FDXLogVerbosity.Info:
                    return ATF.FDXConsumerLogVerbosityEnum.Info;
                // Debug breaks out of the switch on purpose and uses the shared Debug return below
                // instead of a case of its own.
                case Autodesk.Revit.DB.FDXLogVerbosity.Debug:
                    break;
                default:
                    // An unknown value is reported through cax first and then also ends at Debug
                    // if control returns.
                    cax("verbosity", "Invalid enum value of RevitDB::FDXLogVerbosity.");
                    break;
            }
            return ATF.FDXConsumerLogVerbosityEnum.Debug;
        }

        /// <summary>
        /// Converts the Revit STEP protocol to the ATF enum. AP203 and AP214 return directly, and
        /// AP242 and unknown values share the AP242 return at the end.
        /// </summary>
        internal static ATF.STEPConsumerOptions.ApplicationProtocalEnum cca(Autodesk.Revit.DB.STEPApplicationProtocol applicationProtocol)
        {
            switch (applicationProtocol)
            {
                case Autodesk.Revit.DB.STEPApplicationProtocol.AP203:
                    return ATF.STEPConsumerOptions.ApplicationProtocalEnum.AP203;
                case Autodesk.Revit.DB.STEPApplicationProtocol.AP214:
                    return ATF.STEPConsumerOptions.ApplicationProtocalEnum.AP214;
                case Autodesk.Revit.DB.STEPApplicationProtocol.AP242:
                    break;
                default:
                    // Out-of-range input is reported through cax and, if cax returns, gives AP242,
                    // the same result as the AP242 case.
                    cax("applicationProtocol", "Invalid enum value of RevitDB::STEPApplicationProtocol.");
                    break;
            }
            return ATF.STEPConsumerOptions.ApplicationProtocalEnum.AP242;
        }

        /// <summary>
        /// Starts an FDX consumer in the initializer and returns whether one is now held. Null
        /// options return false and leave the initializer untouched. Otherwise IsIncrementalExport
        /// selects the update path (ceu) or the full path (cev), and both get the same file name.
        /// </summary>
        internal static unsafe bool ccs(ATFTranslationConsumerInitializer* initializer, Autodesk.Revit.DB.FDXBaseExportOptions hFDXBaseExportOptions, ATF.UTF16String* fdxFileName)
        {
            if (hFDXBaseExportOptions is null)
            {
                return false;
            }
            else if (hFDXBaseExportOptions.IsIncrementalExport is true)
            {
                // Only an IsIncrementalExport value of exactly true takes the update consumer. Any
                // other value goes to the full consumer below.
                return ceu(initializer, hFDXBaseExportOptions, fdxFileName);
            }
            else
            {
                return cev(initializer, hFDXBaseExportOptions, fdxFileName);
            }
        }

        /// <summary>
        /// Tears the detector down by passing its storage, viewed as a UTF-16 string, to dcg. This
        /// is the same view cbw uses when it builds the detector.
        /// </summary>
        internal static unsafe void ccv(Detail.SubstringDetector* detector)
        {
            dcg((ATF.UTF16String*)detector);
        }

        /// <summary>
        /// Stores the address of the caller's options pointer in the closure's first slot, so the
        /// closure reaches that pointer variable itself and not a copy of its value. Returns the
        /// closure.
        /// </summary>
        internal static unsafe ab.__l2.ia* cde(ab.__l2.ia* closure, ATF.GBXMLConsumerOptions** options)
        {
            *(ATF.GBXMLConsumerOptions***)closure = options;
            return closure;
        }

        /// <summary>
        /// Reads the consumer pointer from the initializer's first 8-byte slot, where ceu and cev
        /// move it. Both of them test the result for null to report success.
        /// </summary>
        internal static unsafe ATF.IConsumer* cdg(ATFTranslationConsumerInitializer* initializer)
        {
            return *(ATF.IConsumer**)initializer;
        }

        /// <summary>
        /// Reinterprets the storage as the object it holds. There is no conversion or offset, so
        /// the object must sit at the start of the storage; the casts that follow work the same
        /// way.
        /// </summary>
        internal static unsafe ATFAECDMExternalIdProvider* cds(std.ex* pointer)
        {
            return (ATFAECDMExternalIdProvider*)pointer;
        }

        internal static unsafe ATFAECDMBinaryData* cdt(std.ew* pointer)
        {
            return (ATFAECDMBinaryData*)pointer;
        }

        internal static unsafe FDXFulfillmentController* cdv(std.ev* pointer)
        {
            return (FDXFulfillmentController*)pointer;
        }

        internal static unsafe ATFExceptionThrownEventListener* cdx(std.eu* pointer)
        {
            return (ATFExceptionThrownEventListener*)pointer;
        }

        internal static unsafe ATF.SnapshotStream* cdy(std.et* pointer)
        {
            return (ATF.SnapshotStream*)pointer;
        }

        internal static unsafe ATFRevitTokenHelper* cea(std.cd* pointer)
        {
            return (ATFRevitTokenHelper*)pointer;
        }

        /// <summary>
        /// Unlike the casts above, this dereferences the holder: it returns the BaseOptions pointer
        /// kept in the first slot of the same holder type that the options moves pass to cmd.
        /// </summary>
        internal static unsafe ATF.BaseOptions* cec(std.gi* pointer)
        {
            return *(ATF.BaseOptions**)pointer;
        }

        /// <summary>
        /// Dereferences the consumer holder, the same holder type that the consumer moves pass to
        /// cme, and returns the IConsumer pointer in its first slot.
        /// </summary>
        internal static unsafe ATF.IConsumer* ced(std.gj* pointer)
        {
            return *(ATF.IConsumer**)pointer;
        }

        internal static unsafe ATFRevitTokenHelper* cef(std.ci* pointer)
        {
            return (ATFRevitTokenHelper*)pointer;
        }

        /// <summary>
        /// Identity helper that returns the pointer it receives, unchanged.
        /// </summary>
        internal static unsafe ATF.UTF16String* ceh(ATF.UTF16String* _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Prepares the shared storage and returns the controller built in it. cgy first sets the
        /// reference counts at offsets 56 and 60, then ciy constructs the controller in the bytes
        /// in front of them, so the two steps never write the same bytes.
        /// </summary>
        internal static unsafe FDXFulfillmentController* cel(std.ev* pointer, Autodesk.Revit.DB.FDXExportOptions* exportOptions, ATF.UTF16String* fileName, ATF.FDXServiceSettings** settings)
        {
            // The cast to the count view and the later cast to the controller view both keep the
            // same base address.
            cgy((std.gb*)pointer);
            return ciy((std.fu*)pointer, exportOptions, fileName, settings);
        }

        /// <summary>
        /// Starts the incremental FDX consumer: builds the update options through ddx and names the
        /// file on them, builds the update consumer on those options, then moves the consumer into
        /// the initializer's first holder and the options into its second. Returns whether the
        /// initializer now holds a consumer.
        /// </summary>
        internal static unsafe bool ceu(ATFTranslationConsumerInitializer* initializer, Autodesk.Revit.DB.FDXBaseExportOptions hFDXBaseExportOptions, ATF.UTF16String* fdxFileName)
        {
            // Each object gets 16 bytes from @new before its constructor runs on that memory; ddx
            // constructs the update options there.
            ATF.FDXUpdateConsumerOptions* options = ddx((ATF.FDXUpdateConsumerOptions*)@new(16uL));
            // This happens before ddw, so the options already carry the file name when the
            // consumer is built on them.
            dfh(options, fdxFileName);
            ATF.FDXUpdateConsumer* consumer = ddw((ATF.FDXUpdateConsumer*)@new(16uL), fdxFileName, options);
            // The local's address is passed so that coc can take the pointer and null the local,
            // which leaves the initializer as the only owner of the consumer.
            coc((std.gj*)initializer, (std.ky*)&consumer);
            // Stepping one long forward reaches the second 8-byte slot, the options holder. cnz
            // also nulls the local options pointer after reading it.
            cnz((std.gi*)((long*)initializer + 1), (std.kz*)&options);
            return cdg(initializer) != null;
        }

        /// <summary>
        /// Starts the full FDX consumer in the same way, with the options from ddv and the consumer
        /// from ddu.
        /// </summary>
        internal static unsafe bool cev(ATFTranslationConsumerInitializer* initializer, Autodesk.Revit.DB.FDXBaseExportOptions hFDXBaseExportOptions, ATF.UTF16String* fdxFileName)
        {
            // Same 16-byte allocation as in ceu, with ddv constructing the full-consumer options.
            ATF.FDXConsumerOptions* options = ddv((ATF.FDXConsumerOptions*)@new(16uL));
            // Again done before the consumer is built, so ddu receives options that already carry
            // the file name.
            dff(options, fdxFileName);
            ATF.FDXConsumer* consumer = ddu((ATF.FDXConsumer*)@new(16uL), fdxFileName, options);
            // Addresses of the locals are passed here, as in ceu, so that the move steps can take
            // ownership from them.
            coj((std.gj*)initializer, (std.kw*)&consumer);
            cog((std.gi*)((long*)initializer + 1), (std.kx*)&options);
            return cdg(initializer) != null;
        }

        /// <summary>
        /// Converts a percentage to a fraction by dividing by 100. For example, 25.0 gives 0.25 and
        /// 150.0 gives 1.5. The closure is never read, and there is no range check.
        /// </summary>
        internal static unsafe double cey(Detail.ac.__l2.ii* closure, double percentageValue)
        {
            return percentageValue / 100.0;
        }

        /// <summary>
        /// Performs the same division as cey for a different closure type. Zero gives 0, and
        /// negative input stays negative, for example -50 gives -0.5.
        /// </summary>
        internal static unsafe double cfg(Detail.ad.__l2.ij* closure, double percentageValue)
        {
            return percentageValue / 100.0;
        }

        /// <summary>
        /// Identity helpers like this one return the pointer they receive, unchanged.
        /// </summary>
        internal static unsafe ATFAECDMExternalIdProvider* cfn(ATFAECDMExternalIdProvider* _Val)
        {
            return _Val;
        }

        internal static unsafe ATFAECDMBinaryData* cfo(ATFAECDMBinaryData* _Val)
        {
            return _Val;
        }

        internal static unsafe FDXFulfillmentController* cfp(FDXFulfillmentController* _Val)
        {
            return _Val;
        }

        internal static unsafe ATFExceptionThrownEventListener* cfq(ATFExceptionThrownEventListener* _Val)
        {
            return _Val;
        }

        internal static unsafe ATF.SnapshotStream* cfr(ATF.SnapshotStream* _Val)
        {
            return _Val;
        }

        internal static unsafe ATFRevitTokenHelper* cfs(ATFRevitTokenHelper* _Val)
        {
            return _Val;
        }

        internal static unsafe ATFRevitTokenHelper* cft(ATFRevitTokenHelper* _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Destroys the GBXML consumer that a holder owns. It reads the pointer from the holder's
        /// first slot and, if that pointer is not null, runs dew and frees the 16 bytes. The slot
        /// still holds the freed address afterwards, so the holder must not be used again.
        /// </summary>
        internal static unsafe void cfy(std.im* pointer)
        {
            ATF.GBXMLConsumer* consumer = *(ATF.GBXMLConsumer**)pointer;
            if (consumer != null)
            {
                dew(consumer);
                delete(consumer, 16uL);
            }
        }

        /// <summary>
        /// Follows the same pattern for GBXML options, with dev as the destructor. A null slot does
        /// nothing.
        /// </summary>
        internal static unsafe void cfz(std.io* pointer)
        {
            ATF.GBXMLConsumerOptions* options = *(ATF.GBXMLConsumerOptions**)pointer;
            if (options != null)
            {
                dev(options);
                delete(options, 16uL);
            }
        }

        /// <summary>
        /// Follows the same pattern for the AECDM consumer, with deu as the destructor.
        /// </summary>
        internal static unsafe void cgu(std.je* pointer)
        {
            ATF.AECDMConsumer* consumer = *(ATF.AECDMConsumer**)pointer;
            if (consumer != null)
            {
                deu(consumer);
                delete(consumer, 16uL);
            }
        }

        /// <summary>
        /// Follows the same pattern for AECDM options, with det as the destructor.
        /// </summary>
        internal static unsafe void cgv(std.jf* pointer)
        {
            ATF.AECDMConsumerOptions* options = *(ATF.AECDMConsumerOptions**)pointer;
            if (options != null)
            {
                det(options);
                delete(options, 16uL);
            }
        }

        /// <summary>
        /// Readies the reference counts that follow the controller's 56 bytes in the shared
        /// storage: one use and one weak reference, as a new shared object starts with.
        /// </summary>
        internal static unsafe std.gb* cgy(std.gb* pointer)
        {
            *(int*)((byte*)pointer + 56) = 1;
            *(int*)((byte*)pointer + 60) = 1;
            return pointer;
        }

        /// <summary>
        /// Reinterprets one holder type as another at the same address, without changing any bytes.
        /// </summary>
        internal static unsafe std.jm* chd(std.jl* pointer)
        {
            return (std.jm*)pointer;
        }

        /// <summary>
        /// Deleter call for a GBXML consumer. The deleter object is never read. A null pointer is
        /// ignored; otherwise dew runs and the 16 bytes are freed.
        /// </summary>
        internal static unsafe void che(std.jm* deleter, ATF.GBXMLConsumer* _Ptr)
        {
            if (_Ptr != null)
            {
                dew(_Ptr);
                delete(_Ptr, 16uL);
            }
        }

        internal static unsafe std.jo* chf(std.jn* pointer)
        {
            return (std.jo*)pointer;
        }

        /// <summary>
        /// Deleter call for GBXML options. It skips null and otherwise runs dev and then frees the
        /// 16 bytes.
        /// </summary>
        internal static unsafe void chg(std.jo* deleter, ATF.GBXMLConsumerOptions* _Ptr)
        {
            if (_Ptr != null)
            {
                dev(_Ptr);
                delete(_Ptr, 16uL);
            }
        }

        /// <summary>
        /// This cast and the ones after it only change the pointer's type; the address stays the
        /// same.
        /// </summary>
        internal static unsafe std.jq* chh(std.jp* pointer)
        {
            return (std.jq*)pointer;
        }

        internal static unsafe std.js* chj(std.jr* pointer)
        {
            return (std.js*)pointer;
        }

        internal static unsafe std.ju* chl(std.jt* pointer)
        {
            return (std.ju*)pointer;
        }

        internal static unsafe std.jw* chn(std.jv* pointer)
        {
            return (std.jw*)pointer;
        }

        internal static unsafe std.jy* chp(std.jx* pointer)
        {
            return (std.jy*)pointer;
        }

        internal static unsafe std.ka* chr(std.jz* pointer)
        {
            return (std.ka*)pointer;
        }

        internal static unsafe std.kc* cht(std.kb* pointer)
        {
            return (std.kc*)pointer;
        }

        internal static unsafe std.ke* chv(std.kd* pointer)
        {
            return (std.ke*)pointer;
        }

        internal static unsafe std.kg* chx(std.kf* pointer)
        {
            return (std.kg*)pointer;
        }

        internal static unsafe std.ki* chz(std.kh* pointer)
        {
            return (std.ki*)pointer;
        }

        internal static unsafe std.kk* cib(std.kj* pointer)
        {
            return (std.kk*)pointer;
        }

        internal static unsafe std.km* cid(std.kl* pointer)
        {
            return (std.km*)pointer;
        }

        internal static unsafe std.ko* cif(std.kn* pointer)
        {
            return (std.ko*)pointer;
        }

        internal static unsafe std.kq* cih(std.kp* pointer)
        {
            return (std.kq*)pointer;
        }

        internal static unsafe std.ks* cij(std.kr* pointer)
        {
            return (std.ks*)pointer;
        }

        /// <summary>
        /// Deleter call for the AECDM consumer. It skips null, runs deu and frees the 16 bytes.
        /// </summary>
        internal static unsafe void cik(std.ks* deleter, ATF.AECDMConsumer* _Ptr)
        {
            if (_Ptr != null)
            {
                deu(_Ptr);
                delete(_Ptr, 16uL);
            }
        }

        internal static unsafe std.ku* cil(std.kt* pointer)
        {
            return (std.ku*)pointer;
        }

        /// <summary>
        /// Deleter call for AECDM options. It skips null, runs det and frees the 16 bytes.
        /// </summary>
        internal static unsafe void cim(std.ku* deleter, ATF.AECDMConsumerOptions* _Ptr)
        {
            if (_Ptr != null)
            {
                det(_Ptr);
                delete(_Ptr, 16uL);
            }
        }

        /// <summary>
        /// Destroys a GBXML consumer in place with dew and frees its memory only when bit 0 of
        /// flags is set. For example, flags 1 destroys and frees, while flags 0 or 2 only destroys.
        /// The same address is returned either way and must not be dereferenced after a free.
        /// </summary>
        internal static unsafe void* cin(ATF.GBXMLConsumer* consumer, uint flags)
        {
            dew(consumer);
            // Only the lowest bit is tested, so any higher flag bits have no effect here.
            if ((flags & 1u) != 0u)
            {
                delete(consumer, 16uL);
            }
            return consumer;
        }

        /// <summary>
        /// Same in-place destroy for GBXML options, with dev as the destructor and bit 0
        /// controlling the free.
        /// </summary>
        internal static unsafe void* cio(ATF.GBXMLConsumerOptions* options, uint flags)
        {
            dev(options);
            if ((flags & 1u) != 0u)
            {
                delete(options, 16uL);
            }
            return options;
        }

        /// <summary>
        /// Same in-place destroy for the AECDM consumer, with deu as the destructor.
        /// </summary>
        internal static unsafe void* cip(ATF.AECDMConsumer* consumer, uint flags)
        {
            deu(consumer);
            if ((flags & 1u) != 0u)
            {
                delete(consumer, 16uL);
            }
            return consumer;
        }

        /// <summary>
        /// Same in-place destroy for AECDM options, with det as the destructor.
        /// </summary>
        internal static unsafe void* ciq(ATF.AECDMConsumerOptions* options, uint flags)
        {
            det(options);
            if ((flags & 1u) != 0u)
            {
                delete(options, 16uL);
            }
            return options;
        }

        /// <summary>
        /// Pass-through helpers follow: each returns its argument as it is.
        /// </summary>
        internal static unsafe ATF.UTF16String* cir(ATF.UTF16String* _Arg)
        {
            return _Arg;
        }

        internal static unsafe ATF.UTF8String* cit(ATF.UTF8String* _Arg)
        {
            return _Arg;
        }

        internal static unsafe Autodesk.Revit.DB.FDXExportOptions* civ(Autodesk.Revit.DB.FDXExportOptions* _Arg)
        {
            return _Arg;
        }

        internal static unsafe ATF.UTF16String* ciw(ATF.UTF16String* _Arg)
        {
            return _Arg;
        }

        internal static unsafe ATF.FDXServiceSettings** cix(ATF.FDXServiceSettings** _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Builds the controller in place at the start of the storage through cnj and returns it.
        /// </summary>
        internal static unsafe FDXFulfillmentController* ciy(std.fu* pointer, Autodesk.Revit.DB.FDXExportOptions* exportOptions, ATF.UTF16String* fileName, ATF.FDXServiceSettings** settings)
        {
            FDXFulfillmentController* controller = (FDXFulfillmentController*)pointer;
            cnj(controller, exportOptions, fileName, settings);
            return controller;
        }

        internal static unsafe IList<Autodesk.Revit.DB.Blob>* ciz(IList<Autodesk.Revit.DB.Blob>* _Arg)
        {
            return _Arg;
        }

        internal static unsafe Autodesk.Revit.DB.IATFGeometrySerializationIdConverter* cjb(Autodesk.Revit.DB.IATFGeometrySerializationIdConverter* _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Moves AECDM options out of a holder and into an options slot. The pointer is read and
        /// the source slot nulled before cmd receives it, so the source no longer owns it. An empty
        /// source hands a null pointer to cmd.
        /// </summary>
        internal static unsafe std.gi* cje(std.gi* target, std.jf* _Right)
        {
            ATF.AECDMConsumerOptions* options = *(ATF.AECDMConsumerOptions**)_Right;
            *(ATF.AECDMConsumerOptions**)_Right = null;
            cmd(target, (ATF.BaseOptions*)options);
            return target;
        }

        internal static unsafe ATF.AECDMConsumerOptions** cjf(ATF.AECDMConsumerOptions** _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Consumer version of the move: it nulls the source holder, then hands the pointer to cme
        /// as an IConsumer.
        /// </summary>
        internal static unsafe std.gj* cjh(std.gj* target, std.je* _Right)
        {
            ATF.AECDMConsumer* consumer = *(ATF.AECDMConsumer**)_Right;
            *(ATF.AECDMConsumer**)_Right = null;
            cme(target, (ATF.IConsumer*)consumer);
            return target;
        }

        /// <summary>
        /// Same move for ATFX options, which reach cmd as BaseOptions.
        /// </summary>
        internal static unsafe std.gi* cjj(std.gi* target, std.jd* _Right)
        {
            ATF.ATFXConsumerOptions* options = *(ATF.ATFXConsumerOptions**)_Right;
            *(ATF.ATFXConsumerOptions**)_Right = null;
            cmd(target, (ATF.BaseOptions*)options);
            return target;
        }

        internal static unsafe ATF.ATFXConsumerOptions** cjk(ATF.ATFXConsumerOptions** _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Same move for the ATFX consumer into a consumer slot.
        /// </summary>
        internal static unsafe std.gj* cjm(std.gj* target, std.jc* _Right)
        {
            ATF.ATFXConsumer* consumer = *(ATF.ATFXConsumer**)_Right;
            *(ATF.ATFXConsumer**)_Right = null;
            cme(target, (ATF.IConsumer*)consumer);
            return target;
        }

        /// <summary>
        /// Same move for ATFX update options.
        /// </summary>
        internal static unsafe std.gi* cjo(std.gi* target, std.jb* _Right)
        {
            ATF.ATFXUpdateConsumerOptions* options = *(ATF.ATFXUpdateConsumerOptions**)_Right;
            *(ATF.ATFXUpdateConsumerOptions**)_Right = null;
            cmd(target, (ATF.BaseOptions*)options);
            return target;
        }

        internal static unsafe ATF.ATFXUpdateConsumerOptions** cjp(ATF.ATFXUpdateConsumerOptions** _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Same move for the ATFX update consumer.
        /// </summary>
        internal static unsafe std.gj* cjr(std.gj* target, std.ja* _Right)
        {
            ATF.ATFXUpdateConsumer* consumer = *(ATF.ATFXUpdateConsumer**)_Right;
            *(ATF.ATFXUpdateConsumer**)_Right = null;
            cme(target, (ATF.IConsumer*)consumer);
            return target;
        }

        /// <summary>
        /// Same move for OBJ options.
        /// </summary>
        internal static unsafe std.gi* ckc(std.gi* target, std.iz* _Right)
        {
            ATF.OBJConsumerOptions* options = *(ATF.OBJConsumerOptions**)_Right;
            *(ATF.OBJConsumerOptions**)_Right = null;
            cmd(target, (ATF.BaseOptions*)options);
            return target;
        }

        internal static unsafe ATF.OBJConsumerOptions** ckd(ATF.OBJConsumerOptions** _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Same move for the OBJ consumer.
        /// </summary>
        internal static unsafe std.gj* ckf(std.gj* target, std.iy* _Right)
        {
            ATF.OBJConsumer* consumer = *(ATF.OBJConsumer**)_Right;
            *(ATF.OBJConsumer**)_Right = null;
            cme(target, (ATF.IConsumer*)consumer);
            return target;
        }

        /// <summary>
        /// Same move for SAT options.
        /// </summary>
        internal static unsafe std.gi* ckh(std.gi* target, std.ix* _Right)
        {
            ATF.SATConsumerOptions* options = *(ATF.SATConsumerOptions**)_Right;
            *(ATF.SATConsumerOptions**)_Right = null;
            cmd(target, (ATF.BaseOptions*)options);
            return target;
        }

        internal static unsafe ATF.SATConsumerOptions** cki(ATF.SATConsumerOptions** _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Same move for the SAT consumer.
        /// </summary>
        internal static unsafe std.gj* ckk(std.gj* target, std.iw* _Right)
        {
            ATF.SATConsumer* consumer = *(ATF.SATConsumer**)_Right;
            *(ATF.SATConsumer**)_Right = null;
            cme(target, (ATF.IConsumer*)consumer);
            return target;
        }

        /// <summary>
        /// Same move for STEP options.
        /// </summary>
        internal static unsafe std.gi* ckm(std.gi* target, std.iv* _Right)
        {
            ATF.STEPConsumerOptions* options = *(ATF.STEPConsumerOptions**)_Right;
            *(ATF.STEPConsumerOptions**)_Right = null;
            cmd(target, (ATF.BaseOptions*)options);
            return target;
        }

        internal static unsafe ATF.STEPConsumerOptions** ckn(ATF.STEPConsumerOptions** _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Same move for the STEP consumer.
        /// </summary>
        internal static unsafe std.gj* ckp(std.gj* target, std.iu* _Right)
        {
            ATF.STEPConsumer* consumer = *(ATF.STEPConsumer**)_Right;
            *(ATF.STEPConsumer**)_Right = null;
            cme(target, (ATF.IConsumer*)consumer);
            return target;
        }

        /// <summary>
        /// Same move for STL options.
        /// </summary>
        internal static unsafe std.gi* ckr(std.gi* target, std.it* _Right)
        {
            ATF.STLConsumerOptions* options = *(ATF.STLConsumerOptions**)_Right;
            *(ATF.STLConsumerOptions**)_Right = null;
            cmd(target, (ATF.BaseOptions*)options);
            return target;
        }

        internal static unsafe ATF.STLConsumerOptions** cks(ATF.STLConsumerOptions** _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Same move for the STL consumer.
        /// </summary>
        internal static unsafe std.gj* cku(std.gj* target, std.ir* _Right)
        {
            ATF.STLConsumer* consumer = *(ATF.STLConsumer**)_Right;
            *(ATF.STLConsumer**)_Right = null;
            cme(target, (ATF.IConsumer*)consumer);
            return target;
        }

        /// <summary>
        /// Same move for XML options.
        /// </summary>
        internal static unsafe std.gi* ckw(std.gi* target, std.iq* _Right)
        {
            ATF.XMLConsumerOptions* options = *(ATF.XMLConsumerOptions**)_Right;
            *(ATF.XMLConsumerOptions**)_Right = null;
            cmd(target, (ATF.BaseOptions*)options);
            return target;
        }

        internal static unsafe ATF.XMLConsumerOptions** ckx(ATF.XMLConsumerOptions** _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Same move for the XML consumer.
        /// </summary>
        internal static unsafe std.gj* ckz(std.gj* target, std.ip* _Right)
        {
            ATF.XMLConsumer* consumer = *(ATF.XMLConsumer**)_Right;
            *(ATF.XMLConsumer**)_Right = null;
            cme(target, (ATF.IConsumer*)consumer);
            return target;
        }

        /// <summary>
        /// Same move for GBXML options. Afterwards the source holder is null, so running cfz on it
        /// has no effect.
        /// </summary>
        internal static unsafe std.gi* clc(std.gi* target, std.io* _Right)
        {
            ATF.GBXMLConsumerOptions* options = *(ATF.GBXMLConsumerOptions**)_Right;
            *(ATF.GBXMLConsumerOptions**)_Right = null;
            cmd(target, (ATF.BaseOptions*)options);
            return target;
        }

        internal static unsafe ATF.GBXMLConsumerOptions** cld(ATF.GBXMLConsumerOptions** _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Same move for the GBXML consumer. Afterwards cfy on the emptied source has no effect.
        /// </summary>
        internal static unsafe std.gj* clf(std.gj* target, std.im* _Right)
        {
            ATF.GBXMLConsumer* consumer = *(ATF.GBXMLConsumer**)_Right;
            *(ATF.GBXMLConsumer**)_Right = null;
            cme(target, (ATF.IConsumer*)consumer);
            return target;
        }

        /// <summary>
        /// Destroys the FDX consumer that a holder owns, if there is one, with dea as the
        /// destructor, then frees the 16 bytes that cev allocated.
        /// </summary>
        internal static unsafe void clh(std.kw* pointer)
        {
            ATF.FDXConsumer* consumer = *(ATF.FDXConsumer**)pointer;
            if (consumer != null)
            {
                dea(consumer);
                delete(consumer, 16uL);
            }
        }

        /// <summary>
        /// Destroys FDX options the same way with ddz. A null slot is skipped.
        /// </summary>
        internal static unsafe void cli(std.kx* pointer)
        {
            ATF.FDXConsumerOptions* options = *(ATF.FDXConsumerOptions**)pointer;
            if (options != null)
            {
                ddz(options);
                delete(options, 16uL);
            }
        }

        /// <summary>
        /// Releases ownership by returning the held GBXML consumer and nulling the holder. A later
        /// cfy on the holder then does nothing, so the caller becomes responsible for destroying
        /// the pointer.
        /// </summary>
        internal static unsafe ATF.GBXMLConsumer* cll(std.im* pointer)
        {
            ATF.GBXMLConsumer* consumer = *(ATF.GBXMLConsumer**)pointer;
            *(ATF.GBXMLConsumer**)pointer = null;
            return consumer;
        }

        /// <summary>
        /// Same release for GBXML options, which leaves the holder empty for cfz.
        /// </summary>
        internal static unsafe ATF.GBXMLConsumerOptions* clm(std.io* pointer)
        {
            ATF.GBXMLConsumerOptions* options = *(ATF.GBXMLConsumerOptions**)pointer;
            *(ATF.GBXMLConsumerOptions**)pointer = null;
            return options;
        }

        /// <summary>
        /// Release step for the XML consumer: it returns the pointer and clears the slot.
        /// </summary>
        internal static unsafe ATF.XMLConsumer* cln(std.ip* pointer)
        {
            ATF.XMLConsumer* consumer = *(ATF.XMLConsumer**)pointer;
            *(ATF.XMLConsumer**)pointer = null;
            return consumer;
        }

        internal static unsafe ATF.XMLConsumerOptions* clo(std.iq* pointer)
        {
            ATF.XMLConsumerOptions* options = *(ATF.XMLConsumerOptions**)pointer;
            *(ATF.XMLConsumerOptions**)pointer = null;
            return options;
        }

        /// <summary>
        /// Release step for the STL consumer.
        /// </summary>
        internal static unsafe ATF.STLConsumer* clp(std.ir* pointer)
        {
            ATF.STLConsumer* consumer = *(ATF.STLConsumer**)pointer;
            *(ATF.STLConsumer**)pointer = null;
            return consumer;
        }

        internal static unsafe ATF.STLConsumerOptions* clq(std.it* pointer)
        {
            ATF.STLConsumerOptions* options = *(ATF.STLConsumerOptions**)pointer;
            *(ATF.STLConsumerOptions**)pointer = null;
            return options;
        }

        /// <summary>
        /// Release step for the STEP consumer.
        /// </summary>
        internal static unsafe ATF.STEPConsumer* clr(std.iu* pointer)
        {
            ATF.STEPConsumer* consumer = *(ATF.STEPConsumer**)pointer;
            *(ATF.STEPConsumer**)pointer = null;
            return consumer;
        }

        internal static unsafe ATF.STEPConsumerOptions* cls(std.iv* pointer)
        {
            ATF.STEPConsumerOptions* options = *(ATF.STEPConsumerOptions**)pointer;
            *(ATF.STEPConsumerOptions**)pointer = null;
            return options;
        }

        /// <summary>
        /// Release step for the SAT consumer.
        /// </summary>
        internal static unsafe ATF.SATConsumer* clt(std.iw* pointer)
        {
            ATF.SATConsumer* consumer = *(ATF.SATConsumer**)pointer;
            *(ATF.SATConsumer**)pointer = null;
            return consumer;
        }

        internal static unsafe ATF.SATConsumerOptions* clu(std.ix* pointer)
        {
            ATF.SATConsumerOptions* options = *(ATF.SATConsumerOptions**)pointer;
            *(ATF.SATConsumerOptions**)pointer = null;
            return options;
        }

        /// <summary>
        /// Release step for the OBJ consumer.
        /// </summary>
        internal static unsafe ATF.OBJConsumer* clv(std.iy* pointer)
        {
            ATF.OBJConsumer* consumer = *(ATF.OBJConsumer**)pointer;
            *(ATF.OBJConsumer**)pointer = null;
            return consumer;
        }

        internal static unsafe ATF.OBJConsumerOptions* clw(std.iz* pointer)
        {
            ATF.OBJConsumerOptions* options = *(ATF.OBJConsumerOptions**)pointer;
            *(ATF.OBJConsumerOptions**)pointer = null;
            return options;
        }

        /// <summary>
        /// Release step for the ATFX update consumer.
        /// </summary>
        internal static unsafe ATF.ATFXUpdateConsumer* clx(std.ja* pointer)
        {
            ATF.ATFXUpdateConsumer* consumer = *(ATF.ATFXUpdateConsumer**)pointer;
            *(ATF.ATFXUpdateConsumer**)pointer = null;
            return consumer;
        }

        internal static unsafe ATF.ATFXUpdateConsumerOptions* cly(std.jb* pointer)
        {
            ATF.ATFXUpdateConsumerOptions* options = *(ATF.ATFXUpdateConsumerOptions**)pointer;
            *(ATF.ATFXUpdateConsumerOptions**)pointer = null;
            return options;
        }

        /// <summary>
        /// Release step for the ATFX consumer.
        /// </summary>
        internal static unsafe ATF.ATFXConsumer* clz(std.jc* pointer)
        {
            ATF.ATFXConsumer* consumer = *(ATF.ATFXConsumer**)pointer;
            *(ATF.ATFXConsumer**)pointer = null;
            return consumer;
        }

        internal static unsafe ATF.ATFXConsumerOptions* cma(std.jd* pointer)
        {
            ATF.ATFXConsumerOptions* options = *(ATF.ATFXConsumerOptions**)pointer;
            *(ATF.ATFXConsumerOptions**)pointer = null;
            return options;
        }

        /// <summary>
        /// Release step for the AECDM consumer. The cleared holder is then skipped by cgu.
        /// </summary>
        internal static unsafe ATF.AECDMConsumer* cmb(std.je* pointer)
        {
            ATF.AECDMConsumer* consumer = *(ATF.AECDMConsumer**)pointer;
            *(ATF.AECDMConsumer**)pointer = null;
            return consumer;
        }

        /// <summary>
        /// Release step for AECDM options. The cleared holder is then skipped by cgv.
        /// </summary>
        internal static unsafe ATF.AECDMConsumerOptions* cmc(std.jf* pointer)
        {
            ATF.AECDMConsumerOptions* options = *(ATF.AECDMConsumerOptions**)pointer;
            *(ATF.AECDMConsumerOptions**)pointer = null;
            return options;
        }

        internal static unsafe std.lb* cmf(std.la* pointer)
        {
            return (std.lb*)pointer;
        }

        /// <summary>
        /// Deleter call for the FDX consumer. It skips null, runs dea and frees the 16 bytes.
        /// </summary>
        internal static unsafe void cmg(std.lb* deleter, ATF.FDXConsumer* _Ptr)
        {
            if (_Ptr != null)
            {
                dea(_Ptr);
                delete(_Ptr, 16uL);
            }
        }

        internal static unsafe std.ld* cmh(std.lc* pointer)
        {
            return (std.ld*)pointer;
        }

        /// <summary>
        /// Deleter call for FDX options. It skips null, runs ddz and frees the 16 bytes.
        /// </summary>
        internal static unsafe void cmi(std.ld* deleter, ATF.FDXConsumerOptions* _Ptr)
        {
            if (_Ptr != null)
            {
                ddz(_Ptr);
                delete(_Ptr, 16uL);
            }
        }

        internal static unsafe std.lf* cmj(std.le* pointer)
        {
            return (std.lf*)pointer;
        }

        internal static unsafe std.lh* cml(std.lg* pointer)
        {
            return (std.lh*)pointer;
        }

        /// <summary>
        /// Destroys an FDX consumer in place with dea and frees it only when bit 0 of flags is set.
        /// The address is returned in both cases.
        /// </summary>
        internal static unsafe void* cmn(ATF.FDXConsumer* consumer, uint flags)
        {
            dea(consumer);
            if ((flags & 1u) != 0u)
            {
                delete(consumer, 16uL);
            }
            return consumer;
        }

        /// <summary>
        /// Destroys FDX options in place with ddz and uses the same bit-0 rule for freeing.
        /// </summary>
        internal static unsafe void* cmo(ATF.FDXConsumerOptions* options, uint flags)
        {
            ddz(options);
            if ((flags & 1u) != 0u)
            {
                delete(options, 16uL);
            }
            return options;
        }

        /// <summary>
        /// Returns target without reading source, so nothing moves from the deleter source into the
        /// target. The overloads through cnh all behave the same way.
        /// </summary>
        internal static unsafe std.gr* cmq(std.gr* target, std.ku* source)
        {
            return target;
        }

        internal static unsafe std.gt* cmr(std.gt* target, std.ks* source)
        {
            return target;
        }

        internal static unsafe std.gr* cms(std.gr* target, std.kq* source)
        {
            return target;
        }

        internal static unsafe std.gt* cmt(std.gt* target, std.ko* source)
        {
            return target;
        }

        internal static unsafe std.gr* cmu(std.gr* target, std.km* source)
        {
            return target;
        }

        internal static unsafe std.gt* cmv(std.gt* target, std.kk* source)
        {
            return target;
        }

        internal static unsafe std.gr* cmw(std.gr* target, std.ki* source)
        {
            return target;
        }

        internal static unsafe std.gt* cmx(std.gt* target, std.kg* source)
        {
            return target;
        }

        internal static unsafe std.gr* cmy(std.gr* target, std.ke* source)
        {
            return target;
        }

        internal static unsafe std.gt* cmz(std.gt* target, std.kc* source)
        {
            return target;
        }

        internal static unsafe std.gr* cna(std.gr* target, std.ka* source)
        {
            return target;
        }

        internal static unsafe std.gt* cnb(std.gt* target, std.jy* source)
        {
            return target;
        }

        internal static unsafe std.gr* cnc(std.gr* target, std.jw* source)
        {
            return target;
        }

        internal static unsafe std.gt* cnd(std.gt* target, std.ju* source)
        {
            return target;
        }

        internal static unsafe std.gr* cne(std.gr* target, std.js* source)
        {
            return target;
        }

        internal static unsafe std.gt* cnf(std.gt* target, std.jq* source)
        {
            return target;
        }

        internal static unsafe std.gr* cng(std.gr* target, std.jo* source)
        {
            return target;
        }

        internal static unsafe std.gt* cnh(std.gt* target, std.jm* source)
        {
            return target;
        }

        /// <summary>
        /// Hands the stream and the UTF-8 text on to ddy without changing them.
        /// </summary>
        internal static unsafe void cni(ATF.SnapshotStream* _Obj, ATF.UTF8String* text)
        {
            ddy(_Obj, text);
        }

        /// <summary>
        /// Dereferences the options pointer and the settings pointer-to-pointer, so that ctf
        /// receives the options handle and the settings pointer themselves. ciy calls it with its
        /// own arguments.
        /// </summary>
        internal static unsafe void cnj(FDXFulfillmentController* _Obj, Autodesk.Revit.DB.FDXExportOptions* exportOptions, ATF.UTF16String* fileName, ATF.FDXServiceSettings** settings)
        {
            ctf(_Obj, *exportOptions, fileName, *settings);
        }

        /// <summary>
        /// Dereferences the list pointer and passes the blob list itself to bur together with the
        /// binary-data object.
        /// </summary>
        internal static unsafe void cnk(ATFAECDMBinaryData* _Obj, IList<Autodesk.Revit.DB.Blob>* blobs)
        {
            bur(_Obj, *blobs);
        }

        /// <summary>
        /// Dereferences the converter pointer and passes the converter itself to bva together with
        /// the provider.
        /// </summary>
        internal static unsafe void cnl(ATFAECDMExternalIdProvider* _Obj, Autodesk.Revit.DB.IATFGeometrySerializationIdConverter* converter)
        {
            bva(_Obj, *converter);
        }

        /// <summary>
        /// Places an AECDM options pointer in a holder with a plain store. Whatever was in the slot
        /// is overwritten without being destroyed, so this is used only on a slot that owns
        /// nothing.
        /// </summary>
        internal static unsafe std.jf* cnm(std.jf* pointer, ATF.AECDMConsumerOptions* _Ptr)
        {
            *(ATF.AECDMConsumerOptions**)pointer = _Ptr;
            return pointer;
        }

        internal static unsafe std.ku* cnn(std.ku* _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Plain store of an AECDM consumer pointer. Like cnm, it does not destroy a previous
        /// occupant.
        /// </summary>
        internal static unsafe std.je* cno(std.je* pointer, ATF.AECDMConsumer* _Ptr)
        {
            *(ATF.AECDMConsumer**)pointer = _Ptr;
            return pointer;
        }

        internal static unsafe std.ks* cnp(std.ks* _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Plain store for ATFX options.
        /// </summary>
        internal static unsafe std.jd* cnq(std.jd* pointer, ATF.ATFXConsumerOptions* _Ptr)
        {
            *(ATF.ATFXConsumerOptions**)pointer = _Ptr;
            return pointer;
        }

        internal static unsafe std.kq* cnr(std.kq* _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Plain store for the ATFX consumer.
        /// </summary>
        internal static unsafe std.jc* cns(std.jc* pointer, ATF.ATFXConsumer* _Ptr)
        {
            *(ATF.ATFXConsumer**)pointer = _Ptr;
            return pointer;
        }

        internal static unsafe std.ko* cnt(std.ko* _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Plain store for ATFX update options.
        /// </summary>
        internal static unsafe std.jb* cnu(std.jb* pointer, ATF.ATFXUpdateConsumerOptions* _Ptr)
        {
            *(ATF.ATFXUpdateConsumerOptions**)pointer = _Ptr;
            return pointer;
        }

        internal static unsafe std.km* cnv(std.km* _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Plain store for the ATFX update consumer.
        /// </summary>
        internal static unsafe std.ja* cnw(std.ja* pointer, ATF.ATFXUpdateConsumer* _Ptr)
        {
            *(ATF.ATFXUpdateConsumer**)pointer = _Ptr;
            return pointer;
        }

        internal static unsafe std.kk* cnx(std.kk* _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Moves the FDX update options that ceu passes by address. The local is nulled before cmd
        /// takes the pointer as BaseOptions, so only the initializer's second slot still refers to
        /// it.
        /// </summary>
        internal static unsafe std.gi* cnz(std.gi* target, std.kz* _Right)
        {
            ATF.FDXUpdateConsumerOptions* options = *(ATF.FDXUpdateConsumerOptions**)_Right;
            *(ATF.FDXUpdateConsumerOptions**)_Right = null;
            cmd(target, (ATF.BaseOptions*)options);
            return target;
        }

        internal static unsafe ATF.FDXUpdateConsumerOptions** coa(ATF.FDXUpdateConsumerOptions** _Arg)
        {
            return _Arg;
        }

        /// <summary>
        /// Moves the FDX update consumer from ceu's local into the initializer's first slot through
        /// cme. The local is left null, and cdg then reads the result.
        /// </summary>
        internal static unsafe std.gj* coc(std.gj* target, std.ky* _Right)
        {
            ATF.FDXUpdateConsumer* consumer = *(ATF.FDXUpdateConsumer**)_Right;
            *(ATF.FDXUpdateConsumer**)_Right = null;
            cme(target, (ATF.IConsumer*)consumer);
            return target;
        }

        /// <summary>
        /// Destructor of the listener, run by bzr before it frees the 16 bytes: runs the bound
        /// listener base destructor.
        /// </summary>
        internal static unsafe void csw(ATFExceptionThrownEventListener* listener)
        {
            // The cast adds no offset, so the listener's storage must begin with its
            // ITranslationEventListener base.
            dde((ATF.ITranslationEventListener*)listener);
        }

        /// <summary>
        /// The controller's constructor, within the 56 bytes that bzq frees: a copy of the file name
        /// at the start, the settings pointer at 16 and the options' FulfillmentId as a native
        /// string at 24.
        /// </summary>
        internal static unsafe void ctf(FDXFulfillmentController* controller, Autodesk.Revit.DB.FDXExportOptions hExportOptions, ATF.UTF16String* fileName, ATF.FDXServiceSettings* settings)
        {
            // dce copies the file name into the controller's first bytes, which is the same
            // constructor that cbw uses for a detector.
            dce((ATF.UTF16String*)controller, fileName);
            *(ATF.FDXServiceSettings**)((byte*)controller + 16) = settings;
            // fixed pins the managed FulfillmentId string so that dce can read its characters by
            // address. The pin ends with this block, so the copy has to happen inside it, and a
            // null FulfillmentId gives a null pointer here.
            fixed (char* id = hExportOptions.FulfillmentId)
            {
                dce((ATF.UTF16String*)((byte*)controller + 24), id);
            }
        }

        /// <summary>
        /// Destructor of the listener, run by bwj before it frees the 16 bytes.
        /// </summary>
        internal static unsafe void cvh(ATFTranslationCancelledEventListener* listener)
        {
            // Like csw, this runs the base listener destructor on the same address, with no
            // offset.
            dde((ATF.ITranslationEventListener*)listener);
        }
    }
}
