/*
 * Declares the contract for signet data work: reading and saving signet records and marks, counted
 * and paged queries, verification codes, signet ids per area, existence and status lookups, and
 * turning stored mark data into temp and bitmap files.
 */
using System.Data;

namespace VallaLix
{
    public interface ISignetHelper
    {
        DataSet GetSignetInfo(string signetId);

        DataSet GetSignetMark(string signetId);

        void AddSignetInfo(SignetInfo signetinfo);

        void UpdateSignetInfo(SignetInfo signetInfo);

        int GetCount(string strSql);

        DataSet GetList(int PageSize, int PageIndex, string tableName, string key, string strWhere, string Fields, string SortStr, bool IsRetCount);

        string GetVerifyCode(int maxLen);

        /// <summary>
        /// The width, height and dpi out values have the same shape as the inputs CreateBmpFile
        /// takes, so one call's results can feed the other.
        /// </summary>
        bool CreateTempFileFromDataBase(string signetId, string filename, out int width, out int height, out int dpi, out byte[] mark);

        string CreateBmpFile(string tempfile, string bmpfile, int width, int height, int dpi);

        //Get signet id
        string GetSignetId(string areaId);

        //Update signet id
        void UpdateSignetId(string areaId, string areaName);

        //Judge whether the signet id exists
        bool IsExists(string signetId);

        DataTable GetDistinctStatus(string signetIds);
    }
}
