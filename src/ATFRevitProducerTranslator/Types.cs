// The translator's own native classes, declared as a mixed-mode image declares them: opaque
// structs, with a size only where the code relies on one; and its target types.

using System.Runtime.InteropServices;

namespace ATFRevitProducerTranslator
{
    internal enum TargetType { SAT, STEP, ATFX, ATFXML, UFCAD, STL, OBJ, FDX, GBXML, AECDM }

    internal struct TargetTypeIs { }
    internal struct ATFRevitTokenHelper { }
    internal struct ATFAECDMBinaryData { }
    internal struct ATFAECDMExternalIdProvider { }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ATFTranslationCancelledEventListener { }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ATFExceptionThrownEventListener { }

    /// <summary>
    /// Holds the consumer holder in its first slot, where cdg reads it, and the options holder in
    /// its second.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ATFTranslationConsumerInitializer { }

    [StructLayout(LayoutKind.Sequential, Size = 56)]
    internal struct FDXFulfillmentController { }
}
