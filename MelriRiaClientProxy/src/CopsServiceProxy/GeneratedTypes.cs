// Message contracts, body classes, collections and data types that the CopsServiceSoap contract and client use,
// in the form the WCF proxy generator gives, under the service namespace. Each Body also carries
// XmlElement(Namespace): under Mono the XmlSerializer format takes the namespace from it, not from MessageBodyMember.
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace MelriRiaClientProxy.CopsServiceProxy {
    /// <summary>
    /// Every data contract, body member and XmlElement in this namespace takes its XML namespace
    /// from this one constant. Its text has to equal the service's target namespace exactly,
    /// trailing slash included. Changing it moves every element and type at once, and a request in
    /// any other namespace no longer matches what the service expects. Because it is a const, its
    /// value is built into each attribute that names it.
    /// </summary>
    static class Wsdl { internal const string Tns = "http://selremex.com/"; }
    /// <summary>
    /// IsWrapped=false adds no wrapper element, so the Body member becomes the only child of the
    /// SOAP body, under the Name given here. The operation's parameters are the fields of its Body
    /// class. Every request below has this shape, and each response names its member as the
    /// operation name plus "Response". A new operation needs both MessageBodyMember and XmlElement
    /// set to Wsdl.Tns, as the header comment requires.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class currentCOPSVersionRequest { [MessageBodyMember(Name="currentCOPSVersion", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public currentCOPSVersionRequestBody Body; }
    /// <summary>
    /// A body class with no fields still writes the operation element, so a call without parameters
    /// goes out as an empty currentCOPSVersion element rather than as an empty SOAP body.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class currentCOPSVersionRequestBody { }
    [MessageContract(IsWrapped=false)] public class currentCOPSVersionResponse { [MessageBodyMember(Name="currentCOPSVersionResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public currentCOPSVersionResponseBody Body; }
    /// <summary>
    /// Each result field is named as the operation plus "Result", because that is the element the
    /// reply carries. If the field is renamed, the reply element no longer matches and the field
    /// keeps its default, which is null for this string.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class currentCOPSVersionResponseBody { [DataMember(Order=0)] public string currentCOPSVersionResult; }
    [MessageContract(IsWrapped=false)] public class writeNewCopsVersionRequest { [MessageBodyMember(Name="writeNewCopsVersion", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public writeNewCopsVersionRequestBody Body; }
    /// <summary>
    /// The one parameter is written under the element name versionNum. A null string is written as
    /// a nil element by the DataContractSerializer and is left out entirely by the XmlSerializer.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class writeNewCopsVersionRequestBody { [DataMember(Order=0)] public string versionNum; }
    [MessageContract(IsWrapped=false)] public class writeNewCopsVersionResponse { [MessageBodyMember(Name="writeNewCopsVersionResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public writeNewCopsVersionResponseBody Body; }
    /// <summary>
    /// A bool result holds false both when the service answers false and when no result element
    /// arrives, so a false value alone does not tell these two cases apart.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class writeNewCopsVersionResponseBody { [DataMember(Order=0)] public bool writeNewCopsVersionResult; }
    [MessageContract(IsWrapped=false)] public class loadClientSettingsRequest { [MessageBodyMember(Name="loadClientSettings", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public loadClientSettingsRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class loadClientSettingsRequestBody { }
    [MessageContract(IsWrapped=false)] public class loadClientSettingsResponse { [MessageBodyMember(Name="loadClientSettingsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public loadClientSettingsResponseBody Body; }
    /// <summary>
    /// An ArrayOfAnyType result holds plain objects whose runtime type follows each item's
    /// xsi:type. Callers have to test and cast each entry. The field is null when the result
    /// element is absent or nil, and an empty list when the element has no items.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class loadClientSettingsResponseBody { [DataMember(Order=0)] public ArrayOfAnyType loadClientSettingsResult; }
    [MessageContract(IsWrapped=false)] public class loadClientSystemRequest { [MessageBodyMember(Name="loadClientSystem", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public loadClientSystemRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class loadClientSystemRequestBody { }
    [MessageContract(IsWrapped=false)] public class loadClientSystemResponse { [MessageBodyMember(Name="loadClientSystemResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public loadClientSystemResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class loadClientSystemResponseBody { [DataMember(Order=0)] public ArrayOfAnyType loadClientSystemResult; }
    [MessageContract(IsWrapped=false)] public class loadEntityTypesRequest { [MessageBodyMember(Name="loadEntityTypes", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public loadEntityTypesRequestBody Body; }
    /// <summary>
    /// Token comes before auth here, and the Order values fix that sequence on the wire. Some
    /// operations below use the reverse order, so each body must follow its own operation and not
    /// be copied from another.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class loadEntityTypesRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth; }
    [MessageContract(IsWrapped=false)] public class loadEntityTypesResponse { [MessageBodyMember(Name="loadEntityTypesResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public loadEntityTypesResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class loadEntityTypesResponseBody { [DataMember(Order=0)] public ArrayOfAnyType loadEntityTypesResult; }
    [MessageContract(IsWrapped=false)] public class loadPropertyTypesRequest { [MessageBodyMember(Name="loadPropertyTypes", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public loadPropertyTypesRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class loadPropertyTypesRequestBody { }
    [MessageContract(IsWrapped=false)] public class loadPropertyTypesResponse { [MessageBodyMember(Name="loadPropertyTypesResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public loadPropertyTypesResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class loadPropertyTypesResponseBody { [DataMember(Order=0)] public ArrayOfAnyType loadPropertyTypesResult; }
    [MessageContract(IsWrapped=false)] public class copsNewAcctIdRequest { [MessageBodyMember(Name="copsNewAcctId", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsNewAcctIdRequestBody Body; }
    /// <summary>
    /// In this body auth is first and token is second, the reverse of loadEntityTypes. Swapping the
    /// Order values, or reusing another body class, would send the two strings in the wrong order.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class copsNewAcctIdRequestBody { [DataMember(Order=0)] public string auth; [DataMember(Order=1)] public string token; }
    [MessageContract(IsWrapped=false)] public class copsNewAcctIdResponse { [MessageBodyMember(Name="copsNewAcctIdResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsNewAcctIdResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class copsNewAcctIdResponseBody { [DataMember(Order=0)] public ArrayOfAnyType copsNewAcctIdResult; }
    /// <summary>
    /// The wire element is copsAddAccountNew and its reply is copsAddAccountNewResponse. Only these
    /// Name strings bind to the service, so the C# class name can be changed, but the Name strings
    /// cannot.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class copsAddAccountRequest { [MessageBodyMember(Name="copsAddAccountNew", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsAddAccountRequestBody Body; }
    /// <summary>
    /// Order runs from 0 to 14, and the declaration order matches it. That keeps both serializers
    /// in step: the DataContractSerializer sorts members by Order, while the XmlSerializer writes
    /// fields in the order they are declared. A new parameter therefore has to be added last in
    /// both senses.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class copsAddAccountRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        /// <summary>
        /// acctType is an enum and is written as a member name, not as a number. Ico, the address
        /// fields and city are plain strings, so null values follow the nil-or-omitted rule of each
        /// serializer.
        /// </summary>
        [DataMember(Order=2)] public ACCT_TYPES acctType; [DataMember(Order=3)] public string name; [DataMember(Order=4)] public string ico;
        [DataMember(Order=5)] public string addr1; [DataMember(Order=6)] public string addr2; [DataMember(Order=7)] public string city;
        /// <summary>
        /// date is a DateTime value type, so it is always sent. If the caller never sets it,
        /// DateTime.MinValue goes out as an xs:dateTime value; the body does nothing to stop that.
        /// </summary>
        [DataMember(Order=8)] public string state; [DataMember(Order=9)] public string zip; [DataMember(Order=10)] public System.DateTime date;
        /// <summary>
        /// taxYear and entityCode are ints, so they are never left out. If they are unset, 0 is
        /// sent and not an empty element.
        /// </summary>
        [DataMember(Order=11)] public int taxYear; [DataMember(Order=12)] public int entityCode; [DataMember(Order=13)] public string township;
        /// <summary>
        /// commercial is sent as false unless the caller sets it to true.
        /// </summary>
        [DataMember(Order=14)] public bool commercial; }
    [MessageContract(IsWrapped=false)] public class copsAddAccountResponse { [MessageBodyMember(Name="copsAddAccountNewResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsAddAccountResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class copsAddAccountResponseBody {
        /// <summary>
        /// DataMember Name serves the DataContractSerializer and XmlArray serves the XmlSerializer;
        /// both rename this field's element to copsAddAccountNewResult. The field keeps its shorter
        /// C# name while the reply still matches whichever serializer reads it. If either attribute
        /// is dropped, that serializer looks for copsAddAccountResult and leaves the field null.
        /// </summary>
        [DataMember(Name="copsAddAccountNewResult", Order=0), XmlArray("copsAddAccountNewResult")] public ArrayOfAnyType copsAddAccountResult; }
    [MessageContract(IsWrapped=false)] public class copsFwdAcctTaxyearRequest { [MessageBodyMember(Name="copsFwdAcctTaxyear", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsFwdAcctTaxyearRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class copsFwdAcctTaxyearResponse { [MessageBodyMember(Name="copsFwdAcctTaxyearResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsFwdAcctTaxyearResponseBody Body; }
    /// <summary>
    /// This result is a loose list, like most of the add and create operations here; entries must
    /// be cast by the caller.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class copsFwdAcctTaxyearResponseBody { [DataMember(Order=0)] public ArrayOfAnyType copsFwdAcctTaxyearResult; }
    [MessageContract(IsWrapped=false)] public class formatRawParcelStringRequest { [MessageBodyMember(Name="formatRawParcelString", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public formatRawParcelStringRequestBody Body; }
    /// <summary>
    /// The raw parcel string is sent unchanged; this proxy does no formatting of its own. The
    /// formatted text comes back in the response as a single string.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class formatRawParcelStringRequestBody { [DataMember(Order=0)] public string rawParcelString; }
    [MessageContract(IsWrapped=false)] public class formatRawParcelStringResponse { [MessageBodyMember(Name="formatRawParcelStringResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public formatRawParcelStringResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class formatRawParcelStringResponseBody { [DataMember(Order=0)] public string formatRawParcelStringResult; }
    [MessageContract(IsWrapped=false)] public class getParcelPLSRequest { [MessageBodyMember(Name="getParcelPLS", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getParcelPLSRequestBody Body; }
    /// <summary>
    /// parcelNumber is a string, while taxYear is an int that is always sent, as 0 if the caller
    /// leaves it unset.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getParcelPLSRequestBody { [DataMember(Order=0)] public string parcelNumber; [DataMember(Order=1)] public int taxYear; }
    [MessageContract(IsWrapped=false)] public class getParcelPLSResponse { [MessageBodyMember(Name="getParcelPLSResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getParcelPLSResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getParcelPLSResponseBody { [DataMember(Order=0)] public ArrayOfAnyType getParcelPLSResult; }
    [MessageContract(IsWrapped=false)] public class copsExistingParcelAddOnRequest { [MessageBodyMember(Name="copsExistingParcelAddOn", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsExistingParcelAddOnRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class copsExistingParcelAddOnResponse { [MessageBodyMember(Name="copsExistingParcelAddOnResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsExistingParcelAddOnResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class copsExistingParcelAddOnResponseBody { [DataMember(Order=0)] public ArrayOfAnyType copsExistingParcelAddOnResult; }
    [MessageContract(IsWrapped=false)] public class copsNewAcctNewParcelNewDetailAddOnRequest { [MessageBodyMember(Name="copsNewAcctNewParcelNewDetailAddOn", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsNewAcctNewParcelNewDetailAddOnRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class copsNewAcctNewParcelNewDetailAddOnResponse { [MessageBodyMember(Name="copsNewAcctNewParcelNewDetailAddOnResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsNewAcctNewParcelNewDetailAddOnResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class copsNewAcctNewParcelNewDetailAddOnResponseBody {
        [DataMember(Order=0)] public ArrayOfAnyType copsNewAcctNewParcelNewDetailAddOnResult; }
    [MessageContract(IsWrapped=false)] public class getAllPersPropCourtForDetailIdRequest { [MessageBodyMember(Name="getAllPersPropCourtForDetailId", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getAllPersPropCourtForDetailIdRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getAllPersPropCourtForDetailIdRequestBody { [DataMember(Order=0)] public int detailId;
        /// <summary>
        /// detailId and showZeroValueProp are value types, so both are always written. If unset,
        /// they go out as 0 and false.
        /// </summary>
        [DataMember(Order=1)] public bool showZeroValueProp; }
    [MessageContract(IsWrapped=false)] public class getAllPersPropCourtForDetailIdResponse { [MessageBodyMember(Name="getAllPersPropCourtForDetailIdResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getAllPersPropCourtForDetailIdResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getAllPersPropCourtForDetailIdResponseBody {
        /// <summary>
        /// Unlike the ArrayOfAnyType results, this one is a typed array, so its entries need no
        /// cast. The field is still null when the result element is missing, which is different
        /// from an empty array.
        /// </summary>
        [DataMember(Order=0)] public CopsPersPropCourt[] getAllPersPropCourtForDetailIdResult; }
    [MessageContract(IsWrapped=false)] public class copsCreatePersPropCourtOrderRequest { [MessageBodyMember(Name="copsCreatePersPropCourtOrder", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsCreatePersPropCourtOrderRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class copsCreatePersPropCourtOrderResponse { [MessageBodyMember(Name="copsCreatePersPropCourtOrderResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsCreatePersPropCourtOrderResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class copsCreatePersPropCourtOrderResponseBody { [DataMember(Order=0)] public ArrayOfAnyType copsCreatePersPropCourtOrderResult; }
    [MessageContract(IsWrapped=false)] public class copsCreateRealPropCourtOrderRequest { [MessageBodyMember(Name="copsCreateRealPropCourtOrder", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsCreateRealPropCourtOrderRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class copsCreateRealPropCourtOrderResponse { [MessageBodyMember(Name="copsCreateRealPropCourtOrderResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsCreateRealPropCourtOrderResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class copsCreateRealPropCourtOrderResponseBody { [DataMember(Order=0)] public ArrayOfAnyType copsCreateRealPropCourtOrderResult; }
    [MessageContract(IsWrapped=false)] public class copsPersPropAddonsRequest { [MessageBodyMember(Name="copsPersPropAddons", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsPersPropAddonsRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class copsPersPropAddonsResponse { [MessageBodyMember(Name="copsPersPropAddonsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsPersPropAddonsResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class copsPersPropAddonsResponseBody { [DataMember(Order=0)] public ArrayOfAnyType copsPersPropAddonsResult; }
    [MessageContract(IsWrapped=false)] public class copsPersPropAbatementsRequest { [MessageBodyMember(Name="copsPersPropAbatements", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsPersPropAbatementsRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class copsPersPropAbatementsResponse { [MessageBodyMember(Name="copsPersPropAbatementsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsPersPropAbatementsResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class copsPersPropAbatementsResponseBody { [DataMember(Order=0)] public ArrayOfAnyType copsPersPropAbatementsResult; }
    [MessageContract(IsWrapped=false)] public class copsAddAbatementRequest { [MessageBodyMember(Name="copsAddAbatement", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsAddAbatementRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class copsAddAbatementRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        /// <summary>
        /// The abatement travels as a nested CopsAbatement element placed after the enum acctType.
        /// A null abate is sent as nil or left out, depending on the serializer.
        /// </summary>
        [DataMember(Order=2)] public ACCT_TYPES acctType; [DataMember(Order=3)] public CopsAbatement abate; }
    [MessageContract(IsWrapped=false)] public class copsAddAbatementResponse { [MessageBodyMember(Name="copsAddAbatementResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsAddAbatementResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class copsAddAbatementResponseBody { [DataMember(Order=0)] public ArrayOfAnyType copsAddAbatementResult; }
    [MessageContract(IsWrapped=false)] public class copsAccountSearchRequest { [MessageBodyMember(Name="copsAccountSearch", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsAccountSearchRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class copsAccountSearchRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        [DataMember(Order=2)] public string searchType; [DataMember(Order=3)] public string searchString; [DataMember(Order=4)] public string recordType;
        /// <summary>
        /// The three search strings are sent as given; no checking or trimming happens in this
        /// class. groupOutput goes out as false unless it is set.
        /// </summary>
        [DataMember(Order=5)] public bool groupOutput; }
    [MessageContract(IsWrapped=false)] public class copsAccountSearchResponse { [MessageBodyMember(Name="copsAccountSearchResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public copsAccountSearchResponseBody Body; }
    /// <summary>
    /// The result is wrapped twice: the CopsSearchResults object and then its results array. Either
    /// level can be null, so callers must check both before they iterate.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class copsAccountSearchResponseBody { [DataMember(Order=0)] public CopsSearchResults copsAccountSearchResult; }
    [MessageContract(IsWrapped=false)] public class tracxGetRealPropDetailIdRequest { [MessageBodyMember(Name="tracxGetRealPropDetailId", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public tracxGetRealPropDetailIdRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class tracxGetRealPropDetailIdRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        /// <summary>
        /// accountId and taxYear are plain ints with no range check here. Negative values and 0 are
        /// sent as they are.
        /// </summary>
        [DataMember(Order=2)] public int accountId; [DataMember(Order=3)] public int taxYear; }
    [MessageContract(IsWrapped=false)] public class tracxGetRealPropDetailIdResponse { [MessageBodyMember(Name="tracxGetRealPropDetailIdResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public tracxGetRealPropDetailIdResponseBody Body; }
    /// <summary>
    /// A plain int result reads as 0 when the element is absent, so 0 cannot be told apart from a
    /// real zero answer.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class tracxGetRealPropDetailIdResponseBody { [DataMember(Order=0)] public int tracxGetRealPropDetailIdResult; }
    [MessageContract(IsWrapped=false)] public class tracxDetailFromParcelAndTaxyearRequest { [MessageBodyMember(Name="tracxDetailFromParcelAndTaxyear", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public tracxDetailFromParcelAndTaxyearRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class tracxDetailFromParcelAndTaxyearRequestBody { [DataMember(Order=0)] public string token;
        /// <summary>
        /// The parcel travels as text in parcelNum, and the tax year as an int. These names differ
        /// from getParcelPLS, which uses parcelNumber, and each must match its own operation.
        /// </summary>
        [DataMember(Order=1)] public string auth; [DataMember(Order=2)] public string parcelNum; [DataMember(Order=3)] public int taxYear; }
    [MessageContract(IsWrapped=false)] public class tracxDetailFromParcelAndTaxyearResponse { [MessageBodyMember(Name="tracxDetailFromParcelAndTaxyearResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public tracxDetailFromParcelAndTaxyearResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class tracxDetailFromParcelAndTaxyearResponseBody { [DataMember(Order=0)] public int tracxDetailFromParcelAndTaxyearResult; }
    [MessageContract(IsWrapped=false)] public class tracxTotalDueForDetailIdRequest { [MessageBodyMember(Name="tracxTotalDueForDetailId", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public tracxTotalDueForDetailIdRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class tracxTotalDueForDetailIdRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        [DataMember(Order=2)] public int detailId; }
    [MessageContract(IsWrapped=false)] public class tracxTotalDueForDetailIdResponse { [MessageBodyMember(Name="tracxTotalDueForDetailIdResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public tracxTotalDueForDetailIdResponseBody Body; }
    /// <summary>
    /// This is the only nullable numeric result in the file. A nil element becomes null instead of
    /// 0, so callers must check HasValue before they use the total. Reading Value while it is null
    /// throws InvalidOperationException.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class tracxTotalDueForDetailIdResponseBody { [DataMember(Order=0)] public System.Nullable<decimal> tracxTotalDueForDetailIdResult; }
    [MessageContract(IsWrapped=false)] public class testValidTracxAccountIdRequest { [MessageBodyMember(Name="testValidTracxAccountId", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public testValidTracxAccountIdRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class testValidTracxAccountIdRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        [DataMember(Order=2)] public int accountId; }
    [MessageContract(IsWrapped=false)] public class testValidTracxAccountIdResponse { [MessageBodyMember(Name="testValidTracxAccountIdResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public testValidTracxAccountIdResponseBody Body; }
    /// <summary>
    /// The yes or no answer comes back as a bool that defaults to false. A missing element
    /// therefore reads the same as a negative answer.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class testValidTracxAccountIdResponseBody { [DataMember(Order=0)] public bool testValidTracxAccountIdResult; }
    [MessageContract(IsWrapped=false)] public class testValidAbateValueRequest { [MessageBodyMember(Name="testValidAbateValue", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public testValidAbateValueRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class testValidAbateValueRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        /// <summary>
        /// abateValue is declared and ordered before detailId. Both are ints and are always sent.
        /// </summary>
        [DataMember(Order=2)] public int abateValue; [DataMember(Order=3)] public int detailId; }
    [MessageContract(IsWrapped=false)] public class testValidAbateValueResponse { [MessageBodyMember(Name="testValidAbateValueResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public testValidAbateValueResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class testValidAbateValueResponseBody { [DataMember(Order=0)] public bool testValidAbateValueResult; }
    [MessageContract(IsWrapped=false)] public class testValidNewParcelNumberRequest { [MessageBodyMember(Name="testValidNewParcelNumber", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public testValidNewParcelNumberRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class testValidNewParcelNumberRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        /// <summary>
        /// Element names are case-sensitive, so this field must stay "taxyear" with a lowercase y
        /// even though other bodies spell it taxYear.
        /// </summary>
        [DataMember(Order=2)] public string unformattedParcelNum; [DataMember(Order=3)] public int taxyear; }
    [MessageContract(IsWrapped=false)] public class testValidNewParcelNumberResponse { [MessageBodyMember(Name="testValidNewParcelNumberResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public testValidNewParcelNumberResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class testValidNewParcelNumberResponseBody { [DataMember(Order=0)] public bool testValidNewParcelNumberResult; }
    [MessageContract(IsWrapped=false)] public class evtanixGetEntityCodeForParcelNumRequest { [MessageBodyMember(Name="evtanixGetEntityCodeForParcelNum", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public evtanixGetEntityCodeForParcelNumRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class evtanixGetEntityCodeForParcelNumRequestBody { [DataMember(Order=0)] public string token;
        /// <summary>
        /// Only the parcel number under the name oldParcelNum is sent, after token and auth. The
        /// entity code comes back as a plain int.
        /// </summary>
        [DataMember(Order=1)] public string auth; [DataMember(Order=2)] public string oldParcelNum; }
    [MessageContract(IsWrapped=false)] public class evtanixGetEntityCodeForParcelNumResponse { [MessageBodyMember(Name="evtanixGetEntityCodeForParcelNumResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public evtanixGetEntityCodeForParcelNumResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class evtanixGetEntityCodeForParcelNumResponseBody { [DataMember(Order=0)] public int evtanixGetEntityCodeForParcelNumResult; }
    [MessageContract(IsWrapped=false)] public class realGetOverrideTotalsRequest { [MessageBodyMember(Name="realGetOverrideTotals", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public realGetOverrideTotalsRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class realGetOverrideTotalsResponse { [MessageBodyMember(Name="realGetOverrideTotalsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public realGetOverrideTotalsResponseBody Body; }
    /// <summary>
    /// A single CopsCourtOverride object comes back rather than a list. It is null when the reply
    /// carries no result element.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class realGetOverrideTotalsResponseBody { [DataMember(Order=0)] public CopsCourtOverride realGetOverrideTotalsResult; }
    [MessageContract(IsWrapped=false)] public class realAddNewParcelRequest { [MessageBodyMember(Name="realAddNewParcel", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public realAddNewParcelRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class realAddNewParcelResponse { [MessageBodyMember(Name="realAddNewParcelResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public realAddNewParcelResponseBody Body; }
    /// <summary>
    /// The realAddNewParcel call and the four evtanix calls that follow all answer with one
    /// CopsResponse object each, not a list.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class realAddNewParcelResponseBody { [DataMember(Order=0)] public CopsResponse realAddNewParcelResult; }
    [MessageContract(IsWrapped=false)] public class evtanixNewParcelFromSplitAddOnRequest { [MessageBodyMember(Name="evtanixNewParcelFromSplitAddOn", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public evtanixNewParcelFromSplitAddOnRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class evtanixNewParcelFromSplitAddOnResponse { [MessageBodyMember(Name="evtanixNewParcelFromSplitAddOnResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public evtanixNewParcelFromSplitAddOnResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class evtanixNewParcelFromSplitAddOnResponseBody { [DataMember(Order=0)] public CopsResponse evtanixNewParcelFromSplitAddOnResult; }
    [MessageContract(IsWrapped=false)] public class evtanixRealPropTransferRequest { [MessageBodyMember(Name="evtanixRealPropTransfer", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public evtanixRealPropTransferRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class evtanixRealPropTransferResponse { [MessageBodyMember(Name="evtanixRealPropTransferResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public evtanixRealPropTransferResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class evtanixRealPropTransferResponseBody { [DataMember(Order=0)] public CopsResponse evtanixRealPropTransferResult; }
    [MessageContract(IsWrapped=false)] public class evtanixRealPropAddOnRequest { [MessageBodyMember(Name="evtanixRealPropAddOn", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public evtanixRealPropAddOnRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class evtanixRealPropAddOnResponse { [MessageBodyMember(Name="evtanixRealPropAddOnResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public evtanixRealPropAddOnResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class evtanixRealPropAddOnResponseBody { [DataMember(Order=0)] public CopsResponse evtanixRealPropAddOnResult; }
    [MessageContract(IsWrapped=false)] public class evtanixRealPropAbateRequest { [MessageBodyMember(Name="evtanixRealPropAbate", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public evtanixRealPropAbateRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class evtanixRealPropAbateResponse { [MessageBodyMember(Name="evtanixRealPropAbateResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public evtanixRealPropAbateResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class evtanixRealPropAbateResponseBody { [DataMember(Order=0)] public CopsResponse evtanixRealPropAbateResult; }
    [MessageContract(IsWrapped=false)] public class camaRollTaxbookRequest { [MessageBodyMember(Name="camaRollTaxbook", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public camaRollTaxbookRequestBody Body; }
    /// <summary>
    /// The path is sent as an ordinary string. Nothing in this proxy opens or checks the file it
    /// names.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class camaRollTaxbookRequestBody { [DataMember(Order=0)] public string pathToCamaTaxbookCSV; }
    [MessageContract(IsWrapped=false)] public class camaRollTaxbookResponse { [MessageBodyMember(Name="camaRollTaxbookResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public camaRollTaxbookResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class camaRollTaxbookResponseBody { [DataMember(Order=0)] public ArrayOfAnyType camaRollTaxbookResult; }
    [MessageContract(IsWrapped=false)] public class cappsRollTaxbookRequest { [MessageBodyMember(Name="cappsRollTaxbook", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public cappsRollTaxbookRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class cappsRollTaxbookRequestBody { [DataMember(Order=0)] public string pathToCappsTaxbookCSV; }
    [MessageContract(IsWrapped=false)] public class cappsRollTaxbookResponse { [MessageBodyMember(Name="cappsRollTaxbookResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public cappsRollTaxbookResponseBody Body; }
    /// <summary>
    /// This roll operation returns a string, while camaRollTaxbook returns an ArrayOfAnyType.
    /// Callers cannot treat the two replies alike.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class cappsRollTaxbookResponseBody { [DataMember(Order=0)] public string cappsRollTaxbookResult; }
    [MessageContract(IsWrapped=false)] public class cappsToCOPsRelayRequest { [MessageBodyMember(Name="cappsToCOPsRelay", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public cappsToCOPsRelayRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class cappsToCOPsRelayRequestBody { [DataMember(Order=0)] public string pathToCappsCourtOrderCSV; }
    [MessageContract(IsWrapped=false)] public class cappsToCOPsRelayResponse { [MessageBodyMember(Name="cappsToCOPsRelayResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public cappsToCOPsRelayResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class cappsToCOPsRelayResponseBody { [DataMember(Order=0)] public string cappsToCOPsRelayResult; }
    [MessageContract(IsWrapped=false)] public class COPsRelayRequest { [MessageBodyMember(Name="COPsRelay", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public COPsRelayRequestBody Body; }
    /// <summary>
    /// The element name CourtOrderObj is capitalised, unlike most parameters here, and must keep
    /// that exact case.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class COPsRelayRequestBody { [DataMember(Order=0)] public CappsCourtOrder CourtOrderObj; }
    [MessageContract(IsWrapped=false)] public class COPsRelayResponse { [MessageBodyMember(Name="COPsRelayResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public COPsRelayResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class COPsRelayResponseBody { [DataMember(Order=0)] public string COPsRelayResult; }
    [MessageContract(IsWrapped=false)] public class cappsToCOPsEntCodeRequest { [MessageBodyMember(Name="cappsToCOPsEntCode", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public cappsToCOPsEntCodeRequestBody Body; }
    /// <summary>
    /// The entity codes are sent as an ArrayOfInt collection, and a single int comes back.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class cappsToCOPsEntCodeRequestBody { [DataMember(Order=0)] public ArrayOfInt cappsEnts; }
    [MessageContract(IsWrapped=false)] public class cappsToCOPsEntCodeResponse { [MessageBodyMember(Name="cappsToCOPsEntCodeResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public cappsToCOPsEntCodeResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class cappsToCOPsEntCodeResponseBody { [DataMember(Order=0)] public int cappsToCOPsEntCodeResult; }
    [MessageContract(IsWrapped=false)] public class vanguardRollPPTaxbookRequest { [MessageBodyMember(Name="vanguardRollPPTaxbook", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public vanguardRollPPTaxbookRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class vanguardRollPPTaxbookRequestBody { [DataMember(Order=0)] public string pathToVanguardTaxbookCSV; }
    [MessageContract(IsWrapped=false)] public class vanguardRollPPTaxbookResponse { [MessageBodyMember(Name="vanguardRollPPTaxbookResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public vanguardRollPPTaxbookResponseBody Body; }
    /// <summary>
    /// The personal-property roll returns a string, while the real-property roll declared next
    /// returns an ArrayOfAnyType.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class vanguardRollPPTaxbookResponseBody { [DataMember(Order=0)] public string vanguardRollPPTaxbookResult; }
    [MessageContract(IsWrapped=false)] public class vanguardRollRealTaxbookRequest { [MessageBodyMember(Name="vanguardRollRealTaxbook", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public vanguardRollRealTaxbookRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class vanguardRollRealTaxbookRequestBody { [DataMember(Order=0)] public string pathToVanguardTaxbookCSV; }
    [MessageContract(IsWrapped=false)] public class vanguardRollRealTaxbookResponse { [MessageBodyMember(Name="vanguardRollRealTaxbookResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public vanguardRollRealTaxbookResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class vanguardRollRealTaxbookResponseBody { [DataMember(Order=0)] public ArrayOfAnyType vanguardRollRealTaxbookResult; }
    [MessageContract(IsWrapped=false)] public class vanguardGetEntityBasedOnVanguardMasterTaxDistrictRequest { [MessageBodyMember(Name="vanguardGetEntityBasedOnVanguardMasterTaxDistrict", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public vanguardGetEntityBasedOnVanguardMasterTaxDistrictRequestBody Body; }
    /// <summary>
    /// MasterTaxDistrict keeps its capital M on the wire, because the element name comes straight
    /// from the field name.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class vanguardGetEntityBasedOnVanguardMasterTaxDistrictRequestBody { [DataMember(Order=0)] public string MasterTaxDistrict; }
    [MessageContract(IsWrapped=false)] public class vanguardGetEntityBasedOnVanguardMasterTaxDistrictResponse { [MessageBodyMember(Name="vanguardGetEntityBasedOnVanguardMasterTaxDistrictResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public vanguardGetEntityBasedOnVanguardMasterTaxDistrictResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class vanguardGetEntityBasedOnVanguardMasterTaxDistrictResponseBody {
        [DataMember(Order=0)] public int vanguardGetEntityBasedOnVanguardMasterTaxDistrictResult; }
    [MessageContract(IsWrapped=false)] public class getPendingCourtOrdersRequest { [MessageBodyMember(Name="getPendingCourtOrders", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getPendingCourtOrdersRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getPendingCourtOrdersRequestBody { }
    [MessageContract(IsWrapped=false)] public class getPendingCourtOrdersResponse { [MessageBodyMember(Name="getPendingCourtOrdersResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getPendingCourtOrdersResponseBody Body; }
    /// <summary>
    /// XmlInclude tells the XmlSerializer that objects in this body may be CopsCourtOrder. An
    /// anyType item marked with that xsi:type is then read into the CopsCourtOrder class. Without
    /// it, those items do not become CopsCourtOrder objects. None of the other ArrayOfAnyType
    /// result bodies carries such an include.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns), XmlInclude(typeof(CopsCourtOrder))] public class getPendingCourtOrdersResponseBody { [DataMember(Order=0)] public ArrayOfAnyType getPendingCourtOrdersResult; }
    [MessageContract(IsWrapped=false)] public class xCSIRequest { [MessageBodyMember(Name="xCSI", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xCSIRequestBody Body; }
    /// <summary>
    /// Each x operation from here down to xPropAbateItemObject sends a single object, and its
    /// response body is empty. No data comes back, only a normal reply or a fault.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class xCSIRequestBody { [DataMember(Order=0)] public CopsSearchItem csi; }
    [MessageContract(IsWrapped=false)] public class xCSIResponse { [MessageBodyMember(Name="xCSIResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xCSIResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xCSIResponseBody { }
    [MessageContract(IsWrapped=false)] public class xEntRequest { [MessageBodyMember(Name="xEnt", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xEntRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xEntRequestBody { [DataMember(Order=0)] public CopsEntityCode ent; }
    [MessageContract(IsWrapped=false)] public class xEntResponse { [MessageBodyMember(Name="xEntResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xEntResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xEntResponseBody { }
    [MessageContract(IsWrapped=false)] public class xAddOnObjectRequest { [MessageBodyMember(Name="xAddOnObject", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xAddOnObjectRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xAddOnObjectRequestBody { [DataMember(Order=0)] public CopsAddOn addOn; }
    [MessageContract(IsWrapped=false)] public class xAddOnObjectResponse { [MessageBodyMember(Name="xAddOnObjectResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xAddOnObjectResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xAddOnObjectResponseBody { }
    [MessageContract(IsWrapped=false)] public class xRealRecObjectRequest { [MessageBodyMember(Name="xRealRecObject", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xRealRecObjectRequestBody Body; }
    /// <summary>
    /// The field has the same name as its type, realRec, which C# allows. That name is also the
    /// element name sent.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class xRealRecObjectRequestBody { [DataMember(Order=0)] public realRec realRec; }
    [MessageContract(IsWrapped=false)] public class xRealRecObjectResponse { [MessageBodyMember(Name="xRealRecObjectResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xRealRecObjectResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xRealRecObjectResponseBody { }
    [MessageContract(IsWrapped=false)] public class xPersRecListObjectRequest { [MessageBodyMember(Name="xPersRecListObject", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xPersRecListObjectRequestBody Body; }
    /// <summary>
    /// As with realRec, the member persRecList shares its type's name, and that name is what
    /// appears on the wire.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class xPersRecListObjectRequestBody { [DataMember(Order=0)] public persRecList persRecList; }
    [MessageContract(IsWrapped=false)] public class xPersRecListObjectResponse { [MessageBodyMember(Name="xPersRecListObjectResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xPersRecListObjectResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xPersRecListObjectResponseBody { }
    [MessageContract(IsWrapped=false)] public class xPropAbateListObjectRequest { [MessageBodyMember(Name="xPropAbateListObject", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xPropAbateListObjectRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xPropAbateListObjectRequestBody { [DataMember(Order=0)] public CopsPPAbateList copsPPAbateList; }
    [MessageContract(IsWrapped=false)] public class xPropAbateListObjectResponse { [MessageBodyMember(Name="xPropAbateListObjectResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xPropAbateListObjectResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xPropAbateListObjectResponseBody { }
    [MessageContract(IsWrapped=false)] public class xPropAbateItemObjectRequest { [MessageBodyMember(Name="xPropAbateItemObject", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xPropAbateItemObjectRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xPropAbateItemObjectRequestBody { [DataMember(Order=0)] public CopsPPAbateItem copsPPAbateItem; }
    [MessageContract(IsWrapped=false)] public class xPropAbateItemObjectResponse { [MessageBodyMember(Name="xPropAbateItemObjectResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public xPropAbateItemObjectResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class xPropAbateItemObjectResponseBody { }
    /// <summary>
    /// An EnumMember without a Value writes the member name as its text, so renaming a member
    /// changes what is sent and received. An enum field the caller leaves unset holds 0, which is
    /// CAPPS_PROP_DETAILS.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public enum SOURCE_TYPE { [EnumMember] CAPPS_PROP_DETAILS, [EnumMember] CAPPS_PROP_ENTRY, [EnumMember] COPS_UI }
    /// <summary>
    /// These data types give no Order. The DataContractSerializer then writes members
    /// alphabetically, so propExtendedMatchString comes before propMatchString. The XmlSerializer
    /// keeps the declaration order instead, so the element sequence depends on which serializer
    /// handles the type. The same holds for every type below.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class CappsPropDetails { [DataMember] public string propMatchString; [DataMember] public string propExtendedMatchString; }
    /// <summary>
    /// year and desc are strings, while uniqueId, value and tracxVehTypeId are ints, which are sent
    /// as 0 when unset.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class CappsPropEntry { [DataMember] public string recordType; [DataMember] public string propertyType;
        [DataMember] public int uniqueId; [DataMember] public string stateId; [DataMember] public string year; [DataMember] public string desc;
        [DataMember] public int value; [DataMember] public int tracxVehTypeId; [DataMember] public string propMatchString;
        [DataMember] public string propExtendedMatchString; }
    /// <summary>
    /// CopsAbatement has the same members as CopsAddOn but is a separate data contract with its own
    /// XML type name. A change to one does not reach the other. value, resVal, agVal and commVal
    /// are independent ints, and nothing here adds them up or checks them against each other.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class CopsAbatement { [DataMember] public int detailId; [DataMember] public COURT_TYPES type;
        [DataMember] public System.DateTime date; [DataMember] public int value; [DataMember] public int resVal; [DataMember] public int agVal;
        [DataMember] public int commVal; [DataMember] public string reason; [DataMember] public int enteredBy; [DataMember] public string crtDocID; }
    [DataContract(Namespace=Wsdl.Tns)] public class CopsAddOn { [DataMember] public int detailId; [DataMember] public COURT_TYPES type;
        [DataMember] public System.DateTime date; [DataMember] public int value; [DataMember] public int resVal; [DataMember] public int agVal;
        [DataMember] public int commVal; [DataMember] public string reason; [DataMember] public int enteredBy; [DataMember] public string crtDocID; }
    /// <summary>
    /// propId is a uint, which maps to xs:unsignedInt, so a negative id cannot be held. The item
    /// carries sourceType together with both cappsPropDetails and cappsPropEntry. Nothing in this
    /// class ties the enum to which of the two objects is filled; an unset one is sent as nil or
    /// left out.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class CopsPPAbateItem { [DataMember] public uint propId; [DataMember] public int courtValue;
        [DataMember] public SOURCE_TYPE sourceType; [DataMember] public CappsPropDetails cappsPropDetails; [DataMember] public CappsPropEntry cappsPropEntry; }
    /// <summary>
    /// The list wraps one array under the element name CopsPPAbateItemList. A null array and an
    /// empty array are written differently.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class CopsPPAbateList { [DataMember] public CopsPPAbateItem[] CopsPPAbateItemList; }
    /// <summary>
    /// courtId as a uint and court_id as an int are separate elements, as are detail_id and
    /// cappsPropId. Each name, underscores included, must match the service exactly.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class CopsPersPropItem { [DataMember] public uint propId; [DataMember] public int typeId; [DataMember] public int year;
        [DataMember] public string make; [DataMember] public string model; [DataMember] public string descrip; [DataMember] public int value;
        [DataMember] public string lookup; [DataMember] public string code; [DataMember] public uint courtId; [DataMember] public int detail_id;
        [DataMember] public int court_id; [DataMember] public string vin; [DataMember] public int sumCourtValue; [DataMember] public int cappsPropId;
        [DataMember] public bool hasLFP; }
    /// <summary>
    /// Search hits arrive only through this results array. When there are no hits, it may come back
    /// empty or null.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class CopsSearchResults { [DataMember] public CopsSearchItem[] results; }
    /// <summary>
    /// type is an int code here, not an enum. taxamt is the only decimal member, and bCourt and
    /// pdFull default to false.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class persRec { [DataMember] public int type; [DataMember] public string make; [DataMember] public string model;
        [DataMember] public int year; [DataMember] public string code6; [DataMember] public string propDesc; [DataMember] public string vin;
        [DataMember] public int valuation; [DataMember] public int baseValuation; [DataMember] public decimal taxamt; [DataMember] public bool bCourt;
        [DataMember] public bool pdFull; }
    /// <summary>
    /// The DataContractSerializer gets the name ArrayOfAnyType and items named anyType, which
    /// matches the names the XmlSerializer uses for List&lt;object&gt; items, so both handle the
    /// same shape. Any object can be added in C#, but writing or reading an item needs its runtime
    /// type to be known to the serializer in use.
    /// </summary>
    [CollectionDataContract(Name="ArrayOfAnyType", Namespace=Wsdl.Tns, ItemName="anyType")] public class ArrayOfAnyType : List<object> { }
    // The court orders in getPendingCourtOrdersResult come as xsi:type="CopsCourtOrder" under the service namespace;
    // the XmlSerializer gives an included type the default namespace unless its XmlType names one.
    [XmlType(Namespace=Wsdl.Tns)] public partial class CopsCourtOrder { }
}
