// Message contracts, body classes, collections and data types that the reportingSoap contract and client use,
// in the form the WCF proxy generator gives, under the service namespace. Each Body also carries
// XmlElement(Namespace): under Mono the XmlSerializer format takes the namespace from it, not from MessageBodyMember.
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace MelriRiaClientProxy.TracxReportingProxy {
    /// <summary>
    /// Holds the target namespace once. Being a const, it can appear in attribute arguments, so
    /// every contract below takes it from here, and changing it moves all elements at once.
    /// </summary>
    static class Wsdl { internal const string Tns = "http://selremex.com/"; }
    /// <summary>
    /// With IsWrapped=false no wrapper element is added, so the Body field itself becomes the
    /// single element inside the SOAP body, named getReports in the Tns namespace. Every message
    /// contract below follows this pattern: the request element is named after the operation and
    /// the response element adds a Response suffix.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class getReportsRequest { [MessageBodyMember(Name="getReports", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getReportsRequestBody Body; }
    /// <summary>
    /// Has no members, so the request element goes out empty and the operation carries no
    /// arguments.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getReportsRequestBody { }
    [MessageContract(IsWrapped=false)] public class getReportsResponse { [MessageBodyMember(Name="getReportsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getReportsResponseBody Body; }
    /// <summary>
    /// Also empty, so only the response element itself is mapped, and any child content the reply
    /// holds lands in no field.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getReportsResponseBody { }
    [MessageContract(IsWrapped=false)] public class getReportRequest { [MessageBodyMember(Name="getReport", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getReportRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getReportRequestBody { }
    [MessageContract(IsWrapped=false)] public class getReportResponse { [MessageBodyMember(Name="getReportResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getReportResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getReportResponseBody { }
    [MessageContract(IsWrapped=false)] public class printersRequest { [MessageBodyMember(Name="printers", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public printersRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class printersRequestBody { }
    [MessageContract(IsWrapped=false)] public class printersResponse { [MessageBodyMember(Name="printersResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public printersResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class printersResponseBody { }
    [MessageContract(IsWrapped=false)] public class testRequest { [MessageBodyMember(Name="test", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public testRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class testRequestBody { }
    [MessageContract(IsWrapped=false)] public class testResponse { [MessageBodyMember(Name="testResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public testResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class testResponseBody { }
}
