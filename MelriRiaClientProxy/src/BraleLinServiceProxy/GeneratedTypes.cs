// Message contracts, body classes, collections and data types that the braleLinServiceSoap contract and client use,
// in the form the WCF proxy generator gives, under the service namespace. Each Body also carries
// XmlElement(Namespace): under Mono the XmlSerializer format takes the namespace from it, not from MessageBodyMember.
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace MelriRiaClientProxy.BraleLinServiceProxy {
    /// <summary>
    /// Tns is a const, not a static readonly field, because attribute arguments must be
    /// compile-time constants. Every MessageBodyMember, XmlElement, DataContract and
    /// CollectionDataContract below takes it. Changing it moves every element and type in these
    /// messages into a new XML namespace at once, so the service must declare the same namespace or
    /// none of the elements will match.
    /// </summary>
    static class Wsdl { internal const string Tns = "http://selremex.com/"; }
    /// <summary>
    /// Every operation uses this pair of message classes. IsWrapped is false, so no extra element
    /// is added around Body, and Body itself becomes the root element of the SOAP body. That root
    /// is named by MessageBodyMember: here sysInfo on the request and sysInfoResponse on the reply.
    /// The Body class's fields become that element's children.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class sysInfoRequest { [MessageBodyMember(Name="sysInfo", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public sysInfoRequestBody Body; }
    /// <summary>
    /// An operation with no arguments still has a Body class. An empty instance serializes as an
    /// empty sysInfo element, and that element is the whole request.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class sysInfoRequestBody { }
    /// <summary>
    /// The reply is read from a root element named sysInfoResponse in the Tns namespace. A reply
    /// whose root has another name or namespace does not match this member.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class sysInfoResponse { [MessageBodyMember(Name="sysInfoResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public sysInfoResponseBody Body; }
    /// <summary>
    /// DataMember has no Name here, so the field name sysInfoResult is the element name read from
    /// the reply. These field names are part of the wire format, and renaming one changes which
    /// element is expected.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class sysInfoResponseBody { [DataMember(Order=0)] public systemInfo sysInfoResult; }
    /// <summary>
    /// SwitchReportingConfig follows the same pattern, with one argument in the request and a
    /// string list in the response.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class SwitchReportingConfigRequest { [MessageBodyMember(Name="SwitchReportingConfig", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public SwitchReportingConfigRequestBody Body; }
    /// <summary>
    /// countyName is the only argument, and it goes out as a countyName element under the
    /// SwitchReportingConfig element.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class SwitchReportingConfigRequestBody { [DataMember(Order=0)] public string countyName; }
    [MessageContract(IsWrapped=false)] public class SwitchReportingConfigResponse { [MessageBodyMember(Name="SwitchReportingConfigResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public SwitchReportingConfigResponseBody Body; }
    /// <summary>
    /// The result is an ArrayOfString, which is a List&lt;string&gt;, so callers read it with
    /// ordinary list indexing and Count. An empty result element gives an empty list.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class SwitchReportingConfigResponseBody { [DataMember(Order=0)] public ArrayOfString SwitchReportingConfigResult; }
    /// <summary>
    /// getEntityGroups and getEntityCodes, on the next lines, both take no arguments and return a
    /// string list. They differ only in the element names they send and expect.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class getEntityGroupsRequest { [MessageBodyMember(Name="getEntityGroups", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getEntityGroupsRequestBody Body; }
    /// <summary>
    /// This empty body yields an empty getEntityGroups element.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getEntityGroupsRequestBody { }
    [MessageContract(IsWrapped=false)] public class getEntityGroupsResponse { [MessageBodyMember(Name="getEntityGroupsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getEntityGroupsResponseBody Body; }
    /// <summary>
    /// getEntityGroupsResult holds an ArrayOfString, whose values arrive as string child elements
    /// in document order.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getEntityGroupsResponseBody { [DataMember(Order=0)] public ArrayOfString getEntityGroupsResult; }
    [MessageContract(IsWrapped=false)] public class getEntityCodesRequest { [MessageBodyMember(Name="getEntityCodes", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getEntityCodesRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getEntityCodesRequestBody { }
    [MessageContract(IsWrapped=false)] public class getEntityCodesResponse { [MessageBodyMember(Name="getEntityCodesResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getEntityCodesResponseBody Body; }
    /// <summary>
    /// Same shape as getEntityGroupsResponseBody, but the result is read from a
    /// getEntityCodesResult element.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getEntityCodesResponseBody { [DataMember(Order=0)] public ArrayOfString getEntityCodesResult; }
    /// <summary>
    /// getEntityDescForGroup is the one lookup in this group that takes an argument.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class getEntityDescForGroupRequest { [MessageBodyMember(Name="getEntityDescForGroup", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getEntityDescForGroupRequestBody Body; }
    /// <summary>
    /// groupCode is written as a groupCode element in the Tns namespace. It is the only request
    /// member, so its Order of 0 is also its position.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getEntityDescForGroupRequestBody { [DataMember(Order=0)] public string groupCode; }
    [MessageContract(IsWrapped=false)] public class getEntityDescForGroupResponse { [MessageBodyMember(Name="getEntityDescForGroupResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getEntityDescForGroupResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getEntityDescForGroupResponseBody { [DataMember(Order=0)] public ArrayOfString getEntityDescForGroupResult; }
    /// <summary>
    /// getLender takes no arguments and returns typed records, not strings.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class getLenderRequest { [MessageBodyMember(Name="getLender", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getLenderRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getLenderRequestBody { }
    [MessageContract(IsWrapped=false)] public class getLenderResponse { [MessageBodyMember(Name="getLenderResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getLenderResponseBody Body; }
    /// <summary>
    /// ArrayOfLender serializes its items as lender elements, and each one is read into a lender
    /// object with the members declared on that type.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getLenderResponseBody { [DataMember(Order=0)] public ArrayOfLender getLenderResult; }
    /// <summary>
    /// getDrawerIDs and getDrainageDistricts, on the next lines, both have empty request bodies and
    /// string-list results.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class getDrawerIDsRequest { [MessageBodyMember(Name="getDrawerIDs", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getDrawerIDsRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getDrawerIDsRequestBody { }
    [MessageContract(IsWrapped=false)] public class getDrawerIDsResponse { [MessageBodyMember(Name="getDrawerIDsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getDrawerIDsResponseBody Body; }
    /// <summary>
    /// The result is an ArrayOfString, not an ArrayOfDrawer, so only string values come back from
    /// this call and not whole drawer records.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getDrawerIDsResponseBody { [DataMember(Order=0)] public ArrayOfString getDrawerIDsResult; }
    [MessageContract(IsWrapped=false)] public class getDrainageDistrictsRequest { [MessageBodyMember(Name="getDrainageDistricts", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getDrainageDistrictsRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getDrainageDistrictsRequestBody { }
    [MessageContract(IsWrapped=false)] public class getDrainageDistrictsResponse { [MessageBodyMember(Name="getDrainageDistrictsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getDrainageDistrictsResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getDrainageDistrictsResponseBody { [DataMember(Order=0)] public ArrayOfString getDrainageDistrictsResult; }
    /// <summary>
    /// Unlike the argument-free calls above, this request's Body type is a separate class that
    /// carries the call's arguments.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class drawerGetDrawerListByDateRequest { [MessageBodyMember(Name="drawerGetDrawerListByDate", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public drawerGetDrawerListByDateRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class drawerGetDrawerListByDateResponse { [MessageBodyMember(Name="drawerGetDrawerListByDateResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public drawerGetDrawerListByDateResponseBody Body; }
    /// <summary>
    /// The reply carries ArrayOfDrawer, so each returned item is a full drawer record with its
    /// amounts, its nullable open and close times and its user ids.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class drawerGetDrawerListByDateResponseBody { [DataMember(Order=0)] public ArrayOfDrawer drawerGetDrawerListByDateResult; }
    /// <summary>
    /// monthlyReport and most of the xr operations that follow return one string. Their request
    /// bodies are separate classes holding each call's arguments.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class monthlyReportRequest { [MessageBodyMember(Name="monthlyReport", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public monthlyReportRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class monthlyReportResponse { [MessageBodyMember(Name="monthlyReportResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public monthlyReportResponseBody Body; }
    /// <summary>
    /// monthlyReportResult is a plain string. Only the shown contract's element name, and no
    /// structure, is fixed by this class.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class monthlyReportResponseBody { [DataMember(Order=0)] public string monthlyReportResult; }
    /// <summary>
    /// xrAbatementRep repeats the single-string-result pattern. Only the operation and result
    /// element names differ from monthlyReport.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrAbatementRepRequest { [MessageBodyMember(Name="xrAbatementRep", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrAbatementRepRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrAbatementRepResponse { [MessageBodyMember(Name="xrAbatementRepResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrAbatementRepResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrAbatementRepResponseBody { [DataMember(Order=0)] public string xrAbatementRepResult; }
    /// <summary>
    /// xrAbstractRep, xrAbstractRepSingle and xrAbstractRepDrainage are three distinct operations,
    /// each with its own request and response root element. They are not options of one call.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrAbstractRepRequest { [MessageBodyMember(Name="xrAbstractRep", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrAbstractRepRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrAbstractRepResponse { [MessageBodyMember(Name="xrAbstractRepResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrAbstractRepResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrAbstractRepResponseBody { [DataMember(Order=0)] public string xrAbstractRepResult; }
    /// <summary>
    /// The Single variant's root element is xrAbstractRepSingle, so a reply to it is matched only
    /// by an xrAbstractRepSingleResponse element.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrAbstractRepSingleRequest { [MessageBodyMember(Name="xrAbstractRepSingle", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrAbstractRepSingleRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrAbstractRepSingleResponse { [MessageBodyMember(Name="xrAbstractRepSingleResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrAbstractRepSingleResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrAbstractRepSingleResponseBody { [DataMember(Order=0)] public string xrAbstractRepSingleResult; }
    /// <summary>
    /// The Drainage variant follows the same naming rule: operation name for the request root, plus
    /// Response for the reply root and Result for the value.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrAbstractRepDrainageRequest { [MessageBodyMember(Name="xrAbstractRepDrainage", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrAbstractRepDrainageRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrAbstractRepDrainageResponse { [MessageBodyMember(Name="xrAbstractRepDrainageResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrAbstractRepDrainageResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrAbstractRepDrainageResponseBody { [DataMember(Order=0)] public string xrAbstractRepDrainageResult; }
    /// <summary>
    /// xrMiscDistributionRep and xrRefundRep, on the next lines, each return one string, unlike the
    /// list-returning distribution calls further down.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrMiscDistributionRepRequest { [MessageBodyMember(Name="xrMiscDistributionRep", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrMiscDistributionRepRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrMiscDistributionRepResponse { [MessageBodyMember(Name="xrMiscDistributionRepResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrMiscDistributionRepResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrMiscDistributionRepResponseBody { [DataMember(Order=0)] public string xrMiscDistributionRepResult; }
    [MessageContract(IsWrapped=false)] public class xrRefundRepRequest { [MessageBodyMember(Name="xrRefundRep", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrRefundRepRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrRefundRepResponse { [MessageBodyMember(Name="xrRefundRepResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrRefundRepResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrRefundRepResponseBody { [DataMember(Order=0)] public string xrRefundRepResult; }
    /// <summary>
    /// The element name xrPIAcollectionsRep keeps its exact mixed casing. XML names are
    /// case-sensitive, so the Name value must be copied exactly.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrPIAcollectionsRepRequest { [MessageBodyMember(Name="xrPIAcollectionsRep", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrPIAcollectionsRepRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrPIAcollectionsRepResponse { [MessageBodyMember(Name="xrPIAcollectionsRepResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrPIAcollectionsRepResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrPIAcollectionsRepResponseBody { [DataMember(Order=0)] public string xrPIAcollectionsRepResult; }
    /// <summary>
    /// xrCourtReceipt is one of the few operations whose request body is declared here with
    /// explicit arguments.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrCourtReceiptRequest { [MessageBodyMember(Name="xrCourtReceipt", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrCourtReceiptRequestBody Body; }
    /// <summary>
    /// The Order values fix the sequence courtID, then printer. Declaration order matches Order
    /// here, so a serializer that follows declarations and one that follows Order write the same
    /// sequence. An unset courtID is sent as 0, because int fields default to zero.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class xrCourtReceiptRequestBody { [DataMember(Order=0)] public int courtID; [DataMember(Order=1)] public string printer; }
    [MessageContract(IsWrapped=false)] public class xrCourtReceiptResponse { [MessageBodyMember(Name="xrCourtReceiptResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrCourtReceiptResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrCourtReceiptResponseBody { [DataMember(Order=0)] public string xrCourtReceiptResult; }
    /// <summary>
    /// xrMassCourtReceipt is a separate operation from xrCourtReceipt, with its own element names
    /// and request body type.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrMassCourtReceiptRequest { [MessageBodyMember(Name="xrMassCourtReceipt", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrMassCourtReceiptRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrMassCourtReceiptResponse { [MessageBodyMember(Name="xrMassCourtReceiptResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrMassCourtReceiptResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrMassCourtReceiptResponseBody { [DataMember(Order=0)] public string xrMassCourtReceiptResult; }
    [MessageContract(IsWrapped=false)] public class xrAddonRepRequest { [MessageBodyMember(Name="xrAddonRep", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrAddonRepRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrAddonRepResponse { [MessageBodyMember(Name="xrAddonRepResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrAddonRepResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrAddonRepResponseBody { [DataMember(Order=0)] public string xrAddonRepResult; }
    /// <summary>
    /// xrPendingCourtRep sends only a printer name and returns a single string.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrPendingCourtRepRequest { [MessageBodyMember(Name="xrPendingCourtRep", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrPendingCourtRepRequestBody Body; }
    /// <summary>
    /// printer is a reference-type string, so leaving it unset sends no value rather than an empty
    /// string.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class xrPendingCourtRepRequestBody { [DataMember(Order=0)] public string printer; }
    [MessageContract(IsWrapped=false)] public class xrPendingCourtRepResponse { [MessageBodyMember(Name="xrPendingCourtRepResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrPendingCourtRepResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrPendingCourtRepResponseBody { [DataMember(Order=0)] public string xrPendingCourtRepResult; }
    /// <summary>
    /// xrDelinquentYears is the one delinquent call that returns a list. The other delinquent
    /// reports return one string.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrDelinquentYearsRequest { [MessageBodyMember(Name="xrDelinquentYears", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrDelinquentYearsRequestBody Body; }
    /// <summary>
    /// cutOff is a non-nullable DateTime, so it is always written. If a caller leaves it unset, it
    /// goes out as DateTime.MinValue, that is 0001-01-01T00:00:00. printer follows it as the second
    /// element.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class xrDelinquentYearsRequestBody { [DataMember(Order=0)] public System.DateTime cutOff;
        [DataMember(Order=1)] public string printer; }
    [MessageContract(IsWrapped=false)] public class xrDelinquentYearsResponse { [MessageBodyMember(Name="xrDelinquentYearsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrDelinquentYearsResponseBody Body; }
    /// <summary>
    /// The result is a string list, so callers iterate it instead of reading one value.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class xrDelinquentYearsResponseBody { [DataMember(Order=0)] public ArrayOfString xrDelinquentYearsResult; }
    /// <summary>
    /// xrDelinquentRep, xrDelinquentSummaryRep, xrDelinquentNoticeRep and xrDelinquentTaxSaleRep
    /// each return one string and differ only in element names.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrDelinquentRepRequest { [MessageBodyMember(Name="xrDelinquentRep", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrDelinquentRepRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrDelinquentRepResponse { [MessageBodyMember(Name="xrDelinquentRepResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrDelinquentRepResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrDelinquentRepResponseBody { [DataMember(Order=0)] public string xrDelinquentRepResult; }
    [MessageContract(IsWrapped=false)] public class xrDelinquentSummaryRepRequest { [MessageBodyMember(Name="xrDelinquentSummaryRep", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrDelinquentSummaryRepRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrDelinquentSummaryRepResponse { [MessageBodyMember(Name="xrDelinquentSummaryRepResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrDelinquentSummaryRepResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrDelinquentSummaryRepResponseBody { [DataMember(Order=0)] public string xrDelinquentSummaryRepResult; }
    [MessageContract(IsWrapped=false)] public class xrDelinquentNoticeRepRequest { [MessageBodyMember(Name="xrDelinquentNoticeRep", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrDelinquentNoticeRepRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrDelinquentNoticeRepResponse { [MessageBodyMember(Name="xrDelinquentNoticeRepResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrDelinquentNoticeRepResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrDelinquentNoticeRepResponseBody { [DataMember(Order=0)] public string xrDelinquentNoticeRepResult; }
    [MessageContract(IsWrapped=false)] public class xrDelinquentTaxSaleRepRequest { [MessageBodyMember(Name="xrDelinquentTaxSaleRep", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrDelinquentTaxSaleRepRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrDelinquentTaxSaleRepResponse { [MessageBodyMember(Name="xrDelinquentTaxSaleRepResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrDelinquentTaxSaleRepResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrDelinquentTaxSaleRepResponseBody { [DataMember(Order=0)] public string xrDelinquentTaxSaleRepResult; }
    /// <summary>
    /// xrTaxSalePublication is the only request here that nests a whole settings object.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrTaxSalePublicationRequest { [MessageBodyMember(Name="xrTaxSalePublication", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTaxSalePublicationRequestBody Body; }
    /// <summary>
    /// calcDate goes first (Order 0) and is always written, as with cutOff above. settings follows
    /// (Order 1) as a nested element that holds every member of taxsalePublicationSettings.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class xrTaxSalePublicationRequestBody { [DataMember(Order=0)] public System.DateTime calcDate;
        [DataMember(Order=1)] public taxsalePublicationSettings settings; }
    [MessageContract(IsWrapped=false)] public class xrTaxSalePublicationResponse { [MessageBodyMember(Name="xrTaxSalePublicationResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTaxSalePublicationResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrTaxSalePublicationResponseBody { [DataMember(Order=0)] public string xrTaxSalePublicationResult; }
    /// <summary>
    /// xrTaxSaleBidderList sends a whole list of bidder records instead of scalar arguments.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrTaxSaleBidderListRequest { [MessageBodyMember(Name="xrTaxSaleBidderList", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTaxSaleBidderListRequestBody Body; }
    /// <summary>
    /// bidderList is a plain TaxSaleBiddersDto array, not a CollectionDataContract class. Under the
    /// data contract serializer its items therefore use the default array contract, named
    /// ArrayOfTaxSaleBiddersDto with TaxSaleBiddersDto item elements, rather than a name chosen
    /// here. The array's length is the number of bidder elements sent.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class xrTaxSaleBidderListRequestBody { [DataMember(Order=0)] public TaxSaleBiddersDto[] bidderList; }
    [MessageContract(IsWrapped=false)] public class xrTaxSaleBidderListResponse { [MessageBodyMember(Name="xrTaxSaleBidderListResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTaxSaleBidderListResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrTaxSaleBidderListResponseBody { [DataMember(Order=0)] public string xrTaxSaleBidderListResult; }
    /// <summary>
    /// xrCertificateOfSale returns one string. TaxSaleCertificateInfo, declared below, is not part
    /// of this pair's shown members.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrCertificateOfSaleRequest { [MessageBodyMember(Name="xrCertificateOfSale", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrCertificateOfSaleRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrCertificateOfSaleResponse { [MessageBodyMember(Name="xrCertificateOfSaleResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrCertificateOfSaleResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrCertificateOfSaleResponseBody { [DataMember(Order=0)] public string xrCertificateOfSaleResult; }
    /// <summary>
    /// Among the distribution reports, xrDistributionRep, xrPIADistributionRep and
    /// xrDistributionSurtaxRep return string lists, while xrConsolidatedDistributionRep and
    /// xrTIFDistributionRep return one string.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrDistributionRepRequest { [MessageBodyMember(Name="xrDistributionRep", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrDistributionRepRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrDistributionRepResponse { [MessageBodyMember(Name="xrDistributionRepResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrDistributionRepResponseBody Body; }
    /// <summary>
    /// Callers of this operation must handle an ArrayOfString, because a single string is not
    /// accepted for this result.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class xrDistributionRepResponseBody { [DataMember(Order=0)] public ArrayOfString xrDistributionRepResult; }
    [MessageContract(IsWrapped=false)] public class xrConsolidatedDistributionRepRequest { [MessageBodyMember(Name="xrConsolidatedDistributionRep", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrConsolidatedDistributionRepRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrConsolidatedDistributionRepResponse { [MessageBodyMember(Name="xrConsolidatedDistributionRepResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrConsolidatedDistributionRepResponseBody Body; }
    /// <summary>
    /// This consolidated variant returns a single string, even though its neighbours in the
    /// distribution group return lists.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class xrConsolidatedDistributionRepResponseBody { [DataMember(Order=0)] public string xrConsolidatedDistributionRepResult; }
    [MessageContract(IsWrapped=false)] public class xrTIFDistributionRepRequest { [MessageBodyMember(Name="xrTIFDistributionRep", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTIFDistributionRepRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrTIFDistributionRepResponse { [MessageBodyMember(Name="xrTIFDistributionRepResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTIFDistributionRepResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrTIFDistributionRepResponseBody { [DataMember(Order=0)] public string xrTIFDistributionRepResult; }
    [MessageContract(IsWrapped=false)] public class xrPIADistributionRepRequest { [MessageBodyMember(Name="xrPIADistributionRep", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrPIADistributionRepRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrPIADistributionRepResponse { [MessageBodyMember(Name="xrPIADistributionRepResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrPIADistributionRepResponseBody Body; }
    /// <summary>
    /// Like xrDistributionRep, this result is a string list, and its values keep the order in which
    /// the reply lists them.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class xrPIADistributionRepResponseBody { [DataMember(Order=0)] public ArrayOfString xrPIADistributionRepResult; }
    [MessageContract(IsWrapped=false)] public class xrDistributionSurtaxRepRequest { [MessageBodyMember(Name="xrDistributionSurtaxRep", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrDistributionSurtaxRepRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrDistributionSurtaxRepResponse { [MessageBodyMember(Name="xrDistributionSurtaxRepResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrDistributionSurtaxRepResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrDistributionSurtaxRepResponseBody { [DataMember(Order=0)] public ArrayOfString xrDistributionSurtaxRepResult; }
    /// <summary>
    /// xrDrawerClosingRep and xrDrawerOpenRep are separate operations with one string result each.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrDrawerClosingRepRequest { [MessageBodyMember(Name="xrDrawerClosingRep", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrDrawerClosingRepRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrDrawerClosingRepResponse { [MessageBodyMember(Name="xrDrawerClosingRepResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrDrawerClosingRepResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrDrawerClosingRepResponseBody { [DataMember(Order=0)] public string xrDrawerClosingRepResult; }
    [MessageContract(IsWrapped=false)] public class xrDrawerOpenRepRequest { [MessageBodyMember(Name="xrDrawerOpenRep", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrDrawerOpenRepRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrDrawerOpenRepResponse { [MessageBodyMember(Name="xrDrawerOpenRepResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrDrawerOpenRepResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrDrawerOpenRepResponseBody { [DataMember(Order=0)] public string xrDrawerOpenRepResult; }
    /// <summary>
    /// xrTransactionRep returns one string, following the same naming rule as the other reports.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrTransactionRepRequest { [MessageBodyMember(Name="xrTransactionRep", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTransactionRepRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrTransactionRepResponse { [MessageBodyMember(Name="xrTransactionRepResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTransactionRepResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrTransactionRepResponseBody { [DataMember(Order=0)] public string xrTransactionRepResult; }
    /// <summary>
    /// xrPrintReceipt and xrPrintReceiptRot are distinct operations, and each reply is matched by
    /// its own Response element.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrPrintReceiptRequest { [MessageBodyMember(Name="xrPrintReceipt", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrPrintReceiptRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrPrintReceiptResponse { [MessageBodyMember(Name="xrPrintReceiptResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrPrintReceiptResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrPrintReceiptResponseBody { [DataMember(Order=0)] public string xrPrintReceiptResult; }
    [MessageContract(IsWrapped=false)] public class xrPrintReceiptRotRequest { [MessageBodyMember(Name="xrPrintReceiptRot", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrPrintReceiptRotRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrPrintReceiptRotResponse { [MessageBodyMember(Name="xrPrintReceiptRotResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrPrintReceiptRotResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrPrintReceiptRotResponseBody { [DataMember(Order=0)] public string xrPrintReceiptRotResult; }
    /// <summary>
    /// xrPrintTrusteeReceipts, xrPrintUnpaidStatement and xrPrintAddonStatements, on the next
    /// lines, all return one string.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrPrintTrusteeReceiptsRequest { [MessageBodyMember(Name="xrPrintTrusteeReceipts", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrPrintTrusteeReceiptsRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrPrintTrusteeReceiptsResponse { [MessageBodyMember(Name="xrPrintTrusteeReceiptsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrPrintTrusteeReceiptsResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrPrintTrusteeReceiptsResponseBody { [DataMember(Order=0)] public string xrPrintTrusteeReceiptsResult; }
    [MessageContract(IsWrapped=false)] public class xrPrintUnpaidStatementRequest { [MessageBodyMember(Name="xrPrintUnpaidStatement", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrPrintUnpaidStatementRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrPrintUnpaidStatementResponse { [MessageBodyMember(Name="xrPrintUnpaidStatementResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrPrintUnpaidStatementResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrPrintUnpaidStatementResponseBody { [DataMember(Order=0)] public string xrPrintUnpaidStatementResult; }
    [MessageContract(IsWrapped=false)] public class xrPrintAddonStatementsRequest { [MessageBodyMember(Name="xrPrintAddonStatements", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrPrintAddonStatementsRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrPrintAddonStatementsResponse { [MessageBodyMember(Name="xrPrintAddonStatementsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrPrintAddonStatementsResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrPrintAddonStatementsResponseBody { [DataMember(Order=0)] public string xrPrintAddonStatementsResult; }
    /// <summary>
    /// xrMerchantLicenses and xrMerchantLicenseBooks share the pattern but not their element names.
    /// Each needs its own message pair.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrMerchantLicensesRequest { [MessageBodyMember(Name="xrMerchantLicenses", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrMerchantLicensesRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrMerchantLicensesResponse { [MessageBodyMember(Name="xrMerchantLicensesResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrMerchantLicensesResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrMerchantLicensesResponseBody { [DataMember(Order=0)] public string xrMerchantLicensesResult; }
    [MessageContract(IsWrapped=false)] public class xrMerchantLicenseBooksRequest { [MessageBodyMember(Name="xrMerchantLicenseBooks", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrMerchantLicenseBooksRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrMerchantLicenseBooksResponse { [MessageBodyMember(Name="xrMerchantLicenseBooksResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrMerchantLicenseBooksResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrMerchantLicenseBooksResponseBody { [DataMember(Order=0)] public string xrMerchantLicenseBooksResult; }
    /// <summary>
    /// xrTaxBook and xrDrainageTaxBook each return one string.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrTaxBookRequest { [MessageBodyMember(Name="xrTaxBook", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTaxBookRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrTaxBookResponse { [MessageBodyMember(Name="xrTaxBookResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTaxBookResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrTaxBookResponseBody { [DataMember(Order=0)] public string xrTaxBookResult; }
    [MessageContract(IsWrapped=false)] public class xrDrainageTaxBookRequest { [MessageBodyMember(Name="xrDrainageTaxBook", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrDrainageTaxBookRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrDrainageTaxBookResponse { [MessageBodyMember(Name="xrDrainageTaxBookResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrDrainageTaxBookResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrDrainageTaxBookResponseBody { [DataMember(Order=0)] public string xrDrainageTaxBookResult; }
    /// <summary>
    /// The tax statement group holds six operations. Only xrTaxStatementSegmented returns a string
    /// list, and the rest return one string.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrTaxStatementRequest { [MessageBodyMember(Name="xrTaxStatement", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTaxStatementRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrTaxStatementResponse { [MessageBodyMember(Name="xrTaxStatementResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTaxStatementResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrTaxStatementResponseBody { [DataMember(Order=0)] public string xrTaxStatementResult; }
    [MessageContract(IsWrapped=false)] public class xrTaxStatementSegmentedRequest { [MessageBodyMember(Name="xrTaxStatementSegmented", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTaxStatementSegmentedRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrTaxStatementSegmentedResponse { [MessageBodyMember(Name="xrTaxStatementSegmentedResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTaxStatementSegmentedResponseBody Body; }
    /// <summary>
    /// This is the one tax statement result read as an ArrayOfString, so a caller gets one entry
    /// per returned string element.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class xrTaxStatementSegmentedResponseBody { [DataMember(Order=0)] public ArrayOfString xrTaxStatementSegmentedResult; }
    [MessageContract(IsWrapped=false)] public class xrTaxStatementPartialRequest { [MessageBodyMember(Name="xrTaxStatementPartial", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTaxStatementPartialRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrTaxStatementPartialResponse { [MessageBodyMember(Name="xrTaxStatementPartialResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTaxStatementPartialResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrTaxStatementPartialResponseBody { [DataMember(Order=0)] public string xrTaxStatementPartialResult; }
    [MessageContract(IsWrapped=false)] public class xrTaxStatementByEntityCodeRequest { [MessageBodyMember(Name="xrTaxStatementByEntityCode", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTaxStatementByEntityCodeRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrTaxStatementByEntityCodeResponse { [MessageBodyMember(Name="xrTaxStatementByEntityCodeResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTaxStatementByEntityCodeResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrTaxStatementByEntityCodeResponseBody { [DataMember(Order=0)] public string xrTaxStatementByEntityCodeResult; }
    /// <summary>
    /// xrTaxStatementCourtOrder returns one string, read from its xrTaxStatementCourtOrderResult
    /// element.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrTaxStatementCourtOrderRequest { [MessageBodyMember(Name="xrTaxStatementCourtOrder", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTaxStatementCourtOrderRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrTaxStatementCourtOrderResponse { [MessageBodyMember(Name="xrTaxStatementCourtOrderResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTaxStatementCourtOrderResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrTaxStatementCourtOrderResponseBody { [DataMember(Order=0)] public string xrTaxStatementCourtOrderResult; }
    /// <summary>
    /// xrTaxStatementSingle carries its arguments in a body declared here.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrTaxStatementSingleRequest { [MessageBodyMember(Name="xrTaxStatementSingle", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTaxStatementSingleRequestBody Body; }
    /// <summary>
    /// detailID is typed as a string, unlike courtID in xrCourtReceiptRequestBody, so it is sent as
    /// text exactly as given. printer follows it as the second element.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class xrTaxStatementSingleRequestBody { [DataMember(Order=0)] public string detailID; [DataMember(Order=1)] public string printer; }
    [MessageContract(IsWrapped=false)] public class xrTaxStatementSingleResponse { [MessageBodyMember(Name="xrTaxStatementSingleResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTaxStatementSingleResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrTaxStatementSingleResponseBody { [DataMember(Order=0)] public string xrTaxStatementSingleResult; }
    /// <summary>
    /// xrTaxStatementSingleByDate is a separate operation from xrTaxStatementSingle and has its own
    /// request body type.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class xrTaxStatementSingleByDateRequest { [MessageBodyMember(Name="xrTaxStatementSingleByDate", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTaxStatementSingleByDateRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrTaxStatementSingleByDateResponse { [MessageBodyMember(Name="xrTaxStatementSingleByDateResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrTaxStatementSingleByDateResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrTaxStatementSingleByDateResponseBody { [DataMember(Order=0)] public string xrTaxStatementSingleByDateResult; }
    [MessageContract(IsWrapped=false)] public class xrPIAStatementsRequest { [MessageBodyMember(Name="xrPIAStatements", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrPIAStatementsRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrPIAStatementsResponse { [MessageBodyMember(Name="xrPIAStatementsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrPIAStatementsResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrPIAStatementsResponseBody { [DataMember(Order=0)] public string xrPIAStatementsResult; }
    /// <summary>
    /// WebReceipt pairs a detailID with a connectionName and returns a string list instead of one
    /// string.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class WebReceiptRequest { [MessageBodyMember(Name="WebReceipt", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public WebReceiptRequestBody Body; }
    /// <summary>
    /// The two arguments go out in Order sequence, detailID then connectionName, which is also
    /// their declaration order.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class WebReceiptRequestBody { [DataMember(Order=0)] public string detailID; [DataMember(Order=1)] public string connectionName; }
    [MessageContract(IsWrapped=false)] public class WebReceiptResponse { [MessageBodyMember(Name="WebReceiptResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public WebReceiptResponseBody Body; }
    /// <summary>
    /// WebReceiptResult is an ArrayOfString, whose entries are read as string child elements in
    /// document order.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class WebReceiptResponseBody { [DataMember(Order=0)] public ArrayOfString WebReceiptResult; }
    /// <summary>
    /// The underscore in TaxStatement_RiceExport is part of the element name and must appear
    /// exactly in both Name values.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class TaxStatement_RiceExportRequest { [MessageBodyMember(Name="TaxStatement_RiceExport", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public TaxStatement_RiceExportRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class TaxStatement_RiceExportResponse { [MessageBodyMember(Name="TaxStatement_RiceExportResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public TaxStatement_RiceExportResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class TaxStatement_RiceExportResponseBody { [DataMember(Order=0)] public string TaxStatement_RiceExportResult; }
    [MessageContract(IsWrapped=false)] public class xrLenderParcelListRequest { [MessageBodyMember(Name="xrLenderParcelList", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrLenderParcelListRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class xrLenderParcelListResponse { [MessageBodyMember(Name="xrLenderParcelListResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xrLenderParcelListResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xrLenderParcelListResponseBody { [DataMember(Order=0)] public string xrLenderParcelListResult; }
    /// <summary>
    /// NightlyOnlinePaymentExport and processNightlyOnlinePayments, on the following lines, take no
    /// arguments, so their request bodies are empty classes.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class NightlyOnlinePaymentExportRequest { [MessageBodyMember(Name="NightlyOnlinePaymentExport", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public NightlyOnlinePaymentExportRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class NightlyOnlinePaymentExportRequestBody { }
    [MessageContract(IsWrapped=false)] public class NightlyOnlinePaymentExportResponse { [MessageBodyMember(Name="NightlyOnlinePaymentExportResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public NightlyOnlinePaymentExportResponseBody Body; }
    /// <summary>
    /// The result is one string read from the NightlyOnlinePaymentExportResult element.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class NightlyOnlinePaymentExportResponseBody { [DataMember(Order=0)] public string NightlyOnlinePaymentExportResult; }
    [MessageContract(IsWrapped=false)] public class processNightlyOnlinePaymentsRequest { [MessageBodyMember(Name="processNightlyOnlinePayments", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public processNightlyOnlinePaymentsRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class processNightlyOnlinePaymentsRequestBody { }
    [MessageContract(IsWrapped=false)] public class processNightlyOnlinePaymentsResponse { [MessageBodyMember(Name="processNightlyOnlinePaymentsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public processNightlyOnlinePaymentsResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class processNightlyOnlinePaymentsResponseBody { [DataMember(Order=0)] public string processNightlyOnlinePaymentsResult; }
    /// <summary>
    /// This variant of processNightlyOnlinePayments differs from the argument-free one by sending a
    /// string list in its request.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class processNightlyOnlinePaymentsWithPassedCredentialsRequest { [MessageBodyMember(Name="processNightlyOnlinePaymentsWithPassedCredentials", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public processNightlyOnlinePaymentsWithPassedCredentialsRequestBody Body; }
    /// <summary>
    /// credentials is an ArrayOfString, so each entry goes out as its own string element inside
    /// credentials, in list order. This class fixes neither the number of entries nor their
    /// meaning.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class processNightlyOnlinePaymentsWithPassedCredentialsRequestBody { [DataMember(Order=0)] public ArrayOfString credentials; }
    [MessageContract(IsWrapped=false)] public class processNightlyOnlinePaymentsWithPassedCredentialsResponse { [MessageBodyMember(Name="processNightlyOnlinePaymentsWithPassedCredentialsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public processNightlyOnlinePaymentsWithPassedCredentialsResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class processNightlyOnlinePaymentsWithPassedCredentialsResponseBody {
        /// <summary>
        /// The long result name must match the reply element exactly, because DataMember takes it
        /// from the field name.
        /// </summary>
        [DataMember(Order=0)] public string processNightlyOnlinePaymentsWithPassedCredentialsResult; }
    [MessageContract(IsWrapped=false)] public class processNightlyOnlinePaymentsFileRequest { [MessageBodyMember(Name="processNightlyOnlinePaymentsFile", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public processNightlyOnlinePaymentsFileRequestBody Body; }
    /// <summary>
    /// filename is the only argument, and it is written as a filename element.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class processNightlyOnlinePaymentsFileRequestBody { [DataMember(Order=0)] public string filename; }
    [MessageContract(IsWrapped=false)] public class processNightlyOnlinePaymentsFileResponse { [MessageBodyMember(Name="processNightlyOnlinePaymentsFileResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public processNightlyOnlinePaymentsFileResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class processNightlyOnlinePaymentsFileResponseBody { [DataMember(Order=0)] public string processNightlyOnlinePaymentsFileResult; }
    /// <summary>
    /// courtAddOnReceiptRep has a request body type declared separately and a response body with no
    /// members.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class courtAddOnReceiptRepRequest { [MessageBodyMember(Name="courtAddOnReceiptRep", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public courtAddOnReceiptRepRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class courtAddOnReceiptRepResponse { [MessageBodyMember(Name="courtAddOnReceiptRepResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public courtAddOnReceiptRepResponseBody Body; }
    /// <summary>
    /// This body has no members, so the reply is just an empty courtAddOnReceiptRepResponse element
    /// and the call gives the caller no value.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class courtAddOnReceiptRepResponseBody { }
    /// <summary>
    /// With DataContract and EnumMember, an enum value travels as its member name, not its number:
    /// VALUATION_OVER1000 is sent as that text. Renaming a member changes the wire value, and a
    /// name the contract does not list is rejected when read. An unset field of this type holds
    /// VALUATION_ANY, which is its zero value.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public enum taxsalePublicationValuationSettings { [EnumMember] VALUATION_ANY, [EnumMember] VALUATION_OVER1000, [EnumMember] VALUATION_UNDER1000 }
    /// <summary>
    /// An unset taxsalePublicationFormat field holds FORMAT_WASH, the zero-valued member, so a
    /// fresh settings object asks for that format.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public enum taxsalePublicationFormat { [EnumMember] FORMAT_WASH, [EnumMember] FORMAT_BUTLER }
    /// <summary>
    /// The EnumMember attributes carry no Value, so the names IGNORE_PROTEST, RESOLVED_PROTEST and
    /// UNRESOLVED_PROTEST are the exact strings exchanged.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public enum PROTEST_REPORTING_TYPE { [EnumMember] IGNORE_PROTEST, [EnumMember] RESOLVED_PROTEST, [EnumMember] UNRESOLVED_PROTEST }
    /// <summary>
    /// A name/value pair of strings. The data contract serializer sorts members without Order
    /// alphabetically by ordinal comparison, and for this type that happens to match declaration
    /// order (name, then value).
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class systemValue { [DataMember] public string name; [DataMember] public string value; }
    /// <summary>
    /// None of drawer's members set Order, so the data contract serializer writes them in ordinal
    /// name order: cash, check, close, closeUserId, credit, id, isopen, open, openCash, openUserId,
    /// rowId, total. That order does not follow declaration, so moving declarations does not change
    /// this format's sequence.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class drawer { [DataMember] public string id; [DataMember] public System.DateTime? open;
        /// <summary>
        /// open and close are nullable DateTime values, so they can carry no time at all. The
        /// decimal amounts and the int ids are non-nullable and default to 0 when unset.
        /// </summary>
        [DataMember] public System.DateTime? close; [DataMember] public decimal cash; [DataMember] public decimal check; [DataMember] public decimal credit;
        [DataMember] public decimal openCash; [DataMember] public decimal total; [DataMember] public bool isopen; [DataMember] public int rowId;
        [DataMember] public int openUserId; [DataMember] public int closeUserId; }
    /// <summary>
    /// lender members are written in ordinal name order: active, code, deleteable, id, name. Both
    /// bools default to false when unset.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class lender { [DataMember] public int id; [DataMember] public string code; [DataMember] public string name;
        [DataMember] public bool active; [DataMember] public bool deleteable; }
    /// <summary>
    /// Ordinal ordering places uppercase letters before lowercase ones, so TaxSaleYear is written
    /// first. The rest follow in this order: bidderAddress, bidderCity, bidderICO, bidderName,
    /// bidderState, bidderZip, enabled, id, number.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class TaxSaleBiddersDto { [DataMember] public int id; [DataMember] public int number; [DataMember] public int TaxSaleYear;
        [DataMember] public string bidderName; [DataMember] public string bidderICO; [DataMember] public string bidderAddress; [DataMember] public string bidderCity;
        [DataMember] public string bidderState; [DataMember] public string bidderZip; [DataMember] public bool enabled; }
    /// <summary>
    /// In ordinal name order the members go out as CertFee, CertificateNumber, ClerkFee, OtherFee,
    /// PubCost, PurchaseDate, RecordingFee, TotalBid, TotalPaid, TotalSurplus. CertFee sorts before
    /// CertificateNumber because F sorts before i. PurchaseDate is non-nullable and is always
    /// written.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class TaxSaleCertificateInfo { [DataMember] public System.DateTime PurchaseDate; [DataMember] public decimal TotalBid;
        [DataMember] public decimal ClerkFee; [DataMember] public decimal PubCost; [DataMember] public decimal CertFee; [DataMember] public decimal RecordingFee;
        [DataMember] public decimal OtherFee; [DataMember] public decimal TotalPaid; [DataMember] public decimal TotalSurplus; [DataMember] public int CertificateNumber; }
    /// <summary>
    /// drainFees adds no members, so its data is exactly the data members it inherits from
    /// realFees. It differs only in its contract name, drainFees, in the Tns namespace.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class drainFees : realFees { }
    /// <summary>
    /// SystemConfigurationProperty is a plain systemValue array of name/value pairs. Finding one
    /// setting means scanning it by name, and nothing in this type stops two entries from sharing a
    /// name.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class systemInfo { [DataMember] public systemValue[] SystemConfigurationProperty; }
    /// <summary>
    /// A new instance sent unchanged carries defaults: both print flags false, publicationNumber,
    /// lastPublicationNumber and taxSaleCutoff 0, pub_cost and columnwidth 0, value VALUATION_ANY
    /// and format FORMAT_WASH.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class taxsalePublicationSettings { [DataMember] public bool printToPDF; [DataMember] public bool printToRTF;
        /// <summary>
        /// In ordinal name order pub_cost is written before publicationNumber, because the
        /// underscore sorts before the letter l. The full sequence begins columnwidth, format,
        /// includeLaterPublications, lastPublicationNumber.
        /// </summary>
        [DataMember] public int publicationNumber; [DataMember] public int lastPublicationNumber; [DataMember] public decimal pub_cost;
        [DataMember] public bool includeLaterPublications; [DataMember] public bool sortByParcel; [DataMember] public taxsalePublicationValuationSettings value;
        [DataMember] public taxsalePublicationFormat format; [DataMember] public decimal columnwidth; [DataMember] public int taxSaleCutoff; }
    /// <summary>
    /// Name and ItemName give the list the shape ArrayOfDrawer containing drawer elements, which is
    /// the array naming that ASMX services use. Deriving from List&lt;drawer&gt; lets callers use
    /// Add, Count and foreach directly.
    /// </summary>
    [CollectionDataContract(Name="ArrayOfDrawer", Namespace=Wsdl.Tns, ItemName="drawer")] public class ArrayOfDrawer : List<drawer> { }
    /// <summary>
    /// Same shape for lender records: an ArrayOfLender element whose children are each named
    /// lender.
    /// </summary>
    [CollectionDataContract(Name="ArrayOfLender", Namespace=Wsdl.Tns, ItemName="lender")] public class ArrayOfLender : List<lender> { }
    /// <summary>
    /// ArrayOfPersRec and ArrayOfSearchItem, on the next line, follow the same pattern, with item
    /// elements named persRec and searchItem.
    /// </summary>
    [CollectionDataContract(Name="ArrayOfPersRec", Namespace=Wsdl.Tns, ItemName="persRec")] public class ArrayOfPersRec : List<persRec> { }
    [CollectionDataContract(Name="ArrayOfSearchItem", Namespace=Wsdl.Tns, ItemName="searchItem")] public class ArrayOfSearchItem : List<searchItem> { }
    /// <summary>
    /// Each value is written as its own string element: a list holding "A" and "B" becomes an
    /// ArrayOfString element with two string children, and an empty list writes the element with no
    /// children.
    /// </summary>
    [CollectionDataContract(Name="ArrayOfString", Namespace=Wsdl.Tns, ItemName="string")] public class ArrayOfString : List<string> { }
}
