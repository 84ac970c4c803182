// This file is generated. Do not edit.

internal class OpenAccessEnhancedModuleInfo
{
    static void OpenAccessEnhancedDummy()
    {
    }
}
