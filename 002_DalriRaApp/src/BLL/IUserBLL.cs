/*
 * Declares user-level operations; CloseConnection's flag defaults to false, and GetUserDBFileList
 * returns plain strings.
 */
using System.Collections.Generic;

namespace DalriRa.App.BLL
{
    public interface IUserBLL
    {
        void InitLoginUser(string userId);

        void InitInsightsDic();

        void CloseConnection(bool isCloseConfig = false);

        List<string> GetUserDBFileList();
    }
}
