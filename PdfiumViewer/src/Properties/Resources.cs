/*
 * Holds the fixed Chinese texts for the save-as dialog and its failure message. SaveAsFilter uses
 * the WinForms format of description|pattern pairs.
 */
namespace PdfiumViewer.Properties
{
    /// <summary>
    /// 另存为对话框的文字
    /// </summary>
    internal static class Resources
    {
        internal static string SaveAsFilter => "PDF文件 (*.pdf)|*.pdf|所有文件 (*.*)|*.*";

        internal static string SaveAsTitle => "另存为";

        internal static string SaveAsFailedText => "文件保存失败。";

        internal static string SaveAsFailedTitle => "保存";
    }
}
