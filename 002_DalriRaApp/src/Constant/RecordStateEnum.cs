/*
 * Record states valued 1 to 3; the later members are aliases of Normal or Delete, not new states.
 */
namespace DalriRa.App.Constant
{
    public enum RecordStateEnum
    {
        //正常
        Normal=1,
        //删除
        Delete=2,
        //撤销
        Revoke=3,
        正常 = Normal,
        物理删除 = Delete,
        Deleted = Delete,
        EditRecord = Normal
    }
}
