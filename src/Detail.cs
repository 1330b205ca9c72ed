// Native types of the translation engine and its runtime, declared as a mixed-mode image
// declares them: opaque structs, with a size only where the code relies on one.

namespace Detail
{
    internal struct ATFPADPConnector { }
    internal struct SubstringDetector { }

    namespace ac.__l2
    {
        internal struct ii { }
    }

    namespace ad.__l2
    {
        internal struct ij { }
    }
}
