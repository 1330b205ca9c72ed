// Native types of the translation engine and its runtime, declared as a mixed-mode image
// declares them: opaque structs, with a size only where the code relies on one.

namespace Microsoft.FeedbackConcierge.RAC3DBase
{
    internal struct RAC3D_ElementProperties { }
    internal struct __BeginMethodData { }
}
