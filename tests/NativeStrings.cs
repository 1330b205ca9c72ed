using ATF;
using M = ATFRevitProducerTranslator.Module1;

/// <summary>
/// Builds native strings through the engine stand-in, as the host's callers do.
/// </summary>
internal static unsafe class NativeStrings
{
    internal static UTF16String* New(string text)
    {
        var native = (UTF16String*)M.@new(16uL);
        fixed (char* chars = text)
        {
            M.dce(native, chars);
        }
        return native;
    }
}
