/*
 * A handler contract with a single parameterless Show method that returns nothing.
 */
namespace ZalneNex.Msg
{
    public interface IMsgHandler
    {
        void Show();
    }
}
