/*
 * Connection states held in TcpInfo, valued 0 (None) to 6 (CanSend).
 */
namespace NetConnect.Net
{
    public enum StateTag
    {
        None,
        CanReceive,
        Closed,
        ContentIllegality,
        Suspend,
        StateFailure,
        CanSend
    }
}
