// Native types of the translation engine and its runtime, declared as a mixed-mode image
// declares them: opaque structs, with a size only where the code relies on one.

namespace u
{
    internal struct __clr_placement_new_t { }
}
