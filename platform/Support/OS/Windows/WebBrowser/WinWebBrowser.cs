/*
 * Finds the default web browser's executable. It reads the command registered for opening http
 * URLs under the classes root of the registry, then extracts the program path from that command
 * line.
 */
using Microsoft.Win32;

namespace ETestPlatform.Support.OS.Windows.WebBrowser
{
    /// <summary>
    /// Windows 网页浏览器相关功能。
    /// </summary>
    public static class WinWebBrowser
    {
        /// <summary>
        /// http 协议打开命令所在的注册表键（HKEY_CLASSES_ROOT 之下）。
        /// </summary>
        private const string HTTP_OPEN_COMMAND_KEY = @"http\shell\open\command";

        /// <summary>
        /// 读取系统默认网页浏览器的程序路径。
        /// </summary>
        /// <returns>默认浏览器程序的路径；未注册默认浏览器时返回 null。</returns>
        public static string GetDefaultWebBrowserFilePath()
        {
            string command = null;
            // The using block closes the key before parsing. If the key is missing, command stays
            // null.
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(HTTP_OPEN_COMMAND_KEY))
            {
                if (key != null)
                {
                    // An empty name reads the key's default value, and the as cast turns a
                    // non-string value into null.
                    command = key.GetValue(string.Empty) as string;
                }
            }

            if (command == null)
            {
                return null;
            }

            // Trimming first lets GetProgramPath test the first real character for a quote.
            return GetProgramPath(command.Trim());
        }

        /// <summary>
        /// 从打开命令中取出程序路径：以引号开头时取引号内的部分，否则取第一个空格之前的部分。
        /// </summary>
        /// <param name="command">打开命令的文本。</param>
        /// <returns>程序路径。</returns>
        private static string GetProgramPath(string command)
        {
            if (command.StartsWith("\""))
            {
                int closeQuote = command.IndexOf('"', 1);
                // For "C:\b.exe" -1, the closing quote is at index 9, so Substring(1, 8) gives
                // C:\b.exe. If there is no closing quote, everything after the opening quote is
                // kept.
                return (closeQuote < 0) ? command.Substring(1) : command.Substring(1, closeQuote - 1);
            }

            int space = command.IndexOf(' ');
            // With no space, the whole command is returned unchanged.
            return (space < 0) ? command : command.Substring(0, space);
        }
    }
}
