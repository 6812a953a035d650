/*
 * Exposes a settable session and a read-only persistence factory.
 */
namespace Collector.DataContracts
{
    public interface IApplicationContext
    {
        ISession Session { get; set; }
        IPersistenceFactory PersistenceFactory { get; }
    }
}
