/*
 * Holds the exit-confirmation prompt and title, each loaded once by numeric id from NativeLoader
 * when the class is first used.
 */
using NativeInterop;

namespace VDianUpload
{
    /// <summary>
    /// 版本相关的提示文字（退出确认），取自隐藏字符串库
    /// </summary>
    internal static class versionConfig
    {
        public static readonly string exitPrompt = NativeLoader.LoadEncryptedString(9850);

        public static readonly string exitTitle = NativeLoader.LoadEncryptedString(9868);
    }
}
