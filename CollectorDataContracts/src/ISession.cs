/*
 * Declares a session with an IsActive state and a Login that returns a bool.
 */
namespace Collector.DataContracts
{
    public interface ISession
    {
        bool IsActive { get; }
        bool Login(string userId, string password);
    }
}
