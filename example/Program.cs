// Does the caller's part: takes an output file name and shows what the translator makes of it.
using System;
using ATFRevitProducerTranslator;
using M = ATFRevitProducerTranslator.Module1;

internal static unsafe class Program
{
    private static int Main(string[] args)
    {
        // Exactly one argument, the output file name, is accepted; anything else prints the usage
        // and exits with 2, which stays apart from 1, the code for a name the translator refused.
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: mono Example.exe OUTPUT-FILE-NAME");
            return 2;
        }
        string hOutName = args[0];
        try
        {
            Console.WriteLine("target type: " + M.bvi(hOutName));
            Console.WriteLine("STEP accepts it: " + M.bvw(TargetType.STEP, hOutName));
            Console.WriteLine("GBXML accepts it: " + M.bvw(TargetType.GBXML, hOutName));
        }
        catch (ArgumentException error)
        {
            Console.Error.WriteLine("refused: " + error.Message);
            return 1;
        }

        // Sixteen bytes matches the declared size of UTF16String; dce fills it from the pinned
        // characters, and cak with 1u releases it once caw has read it back.
        ATF.UTF16String* name = (ATF.UTF16String*)M.@new(16uL);
        fixed (char* chars = hOutName)
        {
            M.dce(name, chars);
        }
        Console.WriteLine("read back from a native string: " + M.caw(name));
        M.cak(name, 1u);
        return 0;
    }
}
