// Native types of the translation engine and its runtime, declared as a mixed-mode image
// declares them: opaque structs, with a size only where the code relies on one.

namespace msclr
{
    internal struct eh { }
    internal struct el { }
    internal struct eo { }
    internal struct ep { }
    internal struct eq { }
    internal struct er { }
    internal struct es { }

    namespace interop.details
    {
        internal struct hj { }
    }
}
