/*
 * Backup codes run from Exit = 0 to Import = 7, alongside a parameterless completion delegate and
 * an Init-only interface.
 */
namespace eldaVex.SysManage
{
    public enum BackupType
    {
        Exit = 0,
        Auto,
        Manual,
        Update,
        Restore,
        Init,
        Check,
        Import
    }

    public delegate void DelegateBackStatusComplete();

    public interface IBackStatus
    {
        void Init();
    }
}
