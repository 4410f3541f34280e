/*
 * Four result codes, from VersionExist = 0 through VersionError = 3.
 */
namespace eldaVex.SysManage.Upgrade
{
    public enum VersionTypeNet
    {
        VersionExist = 0,
        VersionLatest,
        VersionNotExist,
        VersionError
    }
}
