// Native types of the translation engine and its runtime, declared as a mixed-mode image
// declares them: opaque structs, with a size only where the code relies on one.

internal struct Progress { }
internal struct LogicalAndAccumulator { }
internal struct __std_exception_data { }
internal struct _s__ThrowInfo { }
internal struct _EXCEPTION_POINTERS { }
