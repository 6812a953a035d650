/*
 * Declares the WCF service contract with one operation that takes a single
 * CourtOrderIntegrationDTO and returns nothing.
 */
using Collector.Integration.DataContracts.CourtOrder;
using Collector.Integration.DataContracts.CourtOrder.Personal;
using System.ServiceModel;

namespace Collector.Integration.DataContracts
{
    [ServiceContract]
    public interface CollectorServiceContracts
    {
        [OperationContract]
        void AddCourtOrder(CourtOrderIntegrationDTO IntegrationCourtDto);
    }
}
