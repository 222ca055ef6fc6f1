/*
 * Declares WordInfo, an internal class with no members or behaviour.
 */
namespace JalnoTra.Common.DocumentProcessing.HtmmlToWord
{
    class WordInfo
    {
    }
}
