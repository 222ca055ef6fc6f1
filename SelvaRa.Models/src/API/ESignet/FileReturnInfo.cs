/*
 * A file call result holding a message, a file name and a folder name.
 */
namespace SelvaRa.Models.API.ESignet
{
    public class FileReturnInfo
    {
        public string msg { get; set; }
        public string fileName { get; set; }

        public string folderName { get; set; }
    }
}
