// Message contracts, body classes, collections and data types that the tracxSoap contract and client use,
// in the form the WCF proxy generator gives, under the service namespace. Each Body also carries
// XmlElement(Namespace): under Mono the XmlSerializer format takes the namespace from it, not from MessageBodyMember.
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;

namespace MelriRiaClientProxy.TracxServiceProxy {
    /// <summary>
    /// Tns is the single namespace that every message body member, data contract and collection
    /// contract below refers to, so changing it moves every element on the wire at once. It is a
    /// const because attribute arguments accept only constant expressions. It holds the same string
    /// the reportingSoap contract writes out literally, so both services share one XML namespace,
    /// and a change to one without the other splits them apart.
    /// </summary>
    static class Wsdl { internal const string Tns = "http://selremex.com/"; }
    /// <summary>
    /// With IsWrapped=false, WCF adds no wrapper element of its own, so the one Body member becomes
    /// the only child of the SOAP body, under the name given in MessageBodyMember. Naming it after
    /// the operation (executePatch) gives the operation element the service reads, with the body
    /// class's fields nested inside it. Every unwrapped request below follows this shape, and each
    /// matching response names its element after the operation plus "Response".
    /// </summary>
    [MessageContract(IsWrapped=false)] public class executePatchRequest { [MessageBodyMember(Name="executePatch", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public executePatchRequestBody Body; }
    /// <summary>
    /// Order 0 and 1 match the declaration order. DataContractSerializer sorts members by Order,
    /// and XmlSerializer follows declaration order, so the element sequence (sql, then token) comes
    /// out the same under either one. Changing the order of the fields or of the Order values
    /// without changing the other makes the two serializers emit different sequences. Every request
    /// body below keeps Order and declaration order in step in the same way.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class executePatchRequestBody { [DataMember(Order=0)] public string sql; [DataMember(Order=1)] public string token; }
    /// <summary>
    /// The response element is named executePatchResponse and holds executePatchResult, the same
    /// operation plus "Result" naming that every unwrapped response body here uses for its single
    /// member.
    /// </summary>
    [MessageContract(IsWrapped=false)] public class executePatchResponse { [MessageBodyMember(Name="executePatchResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public executePatchResponseBody Body; }
    /// <summary>
    /// A bool field starts out false, so if the reply has no result element, the caller reads
    /// false. That looks the same as a reply that really says false, and this holds for every bool
    /// result below.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class executePatchResponseBody { [DataMember(Order=0)] public bool executePatchResult; }
    [MessageContract(IsWrapped=false)] public class SwitchConfigRequest { [MessageBodyMember(Name="SwitchConfig", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public SwitchConfigRequestBody Body; }
    /// <summary>
    /// countyName is the only parameter. As with every reference-typed field here, leaving it null
    /// does not stop the request from being built; the serializer decides how a null string appears
    /// on the wire.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class SwitchConfigRequestBody { [DataMember(Order=0)] public string countyName; }
    [MessageContract(IsWrapped=false)] public class SwitchConfigResponse { [MessageBodyMember(Name="SwitchConfigResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public SwitchConfigResponseBody Body; }
    /// <summary>
    /// The result is an ArrayOfString collection rather than a single string, so callers go through
    /// its items instead of reading one value.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class SwitchConfigResponseBody { [DataMember(Order=0)] public ArrayOfString SwitchConfigResult; }
    [MessageContract(IsWrapped=false)] public class logMessageRequest { [MessageBodyMember(Name="logMessage", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public logMessageRequestBody Body; }
    /// <summary>
    /// uid is an int and cannot be absent. If the caller never sets it, 0 is sent as a real value,
    /// and the service cannot tell that apart from an explicit 0.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class logMessageRequestBody { [DataMember(Order=0)] public int uid; [DataMember(Order=1)] public string message; }
    [MessageContract(IsWrapped=false)] public class logMessageResponse { [MessageBodyMember(Name="logMessageResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public logMessageResponseBody Body; }
    /// <summary>
    /// The response body has no members. The reply element logMessageResponse comes back empty, so
    /// a successful call gives the caller nothing beyond the fact that no fault was raised.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class logMessageResponseBody { }
    [MessageContract(IsWrapped=false)] public class testDBSchemaRequest { [MessageBodyMember(Name="testDBSchema", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public testDBSchemaRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class testDBSchemaResponse { [MessageBodyMember(Name="testDBSchemaResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public testDBSchemaResponseBody Body; }
    /// <summary>
    /// The schema test returns its outcome as a single string (testDBSchemaResult) rather than a
    /// bool, so callers have to read the text to judge the result.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class testDBSchemaResponseBody { [DataMember(Order=0)] public string testDBSchemaResult; }
    [MessageContract(IsWrapped=false)] public class testPIASearchRequest { [MessageBodyMember(Name="testPIASearch", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public testPIASearchRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class testPIASearchResponse { [MessageBodyMember(Name="testPIASearchResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public testPIASearchResponseBody Body; }
    /// <summary>
    /// testPIASearch returns an int result. The meaning of its values is decided by the service,
    /// not by this type.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class testPIASearchResponseBody { [DataMember(Order=0)] public int testPIASearchResult; }
    [MessageContract(IsWrapped=false)] public class hostnameFromDomainNameRequest { [MessageBodyMember(Name="hostnameFromDomainName", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public hostnameFromDomainNameRequestBody Body; }
    /// <summary>
    /// fullURLstring carries the whole input string. The response at 56 gives back a single string,
    /// hostnameFromDomainNameResult, worked out by the service.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class hostnameFromDomainNameRequestBody { [DataMember(Order=0)] public string fullURLstring; }
    [MessageContract(IsWrapped=false)] public class hostnameFromDomainNameResponse { [MessageBodyMember(Name="hostnameFromDomainNameResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public hostnameFromDomainNameResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class hostnameFromDomainNameResponseBody { [DataMember(Order=0)] public string hostnameFromDomainNameResult; }
    [MessageContract(IsWrapped=false)] public class getPendingCourtOrdersRequest { [MessageBodyMember(Name="getPendingCourtOrders", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getPendingCourtOrdersRequestBody Body; }
    /// <summary>
    /// An empty body class still fills the Body field, so the request writes an empty
    /// getPendingCourtOrders element. That operation element is the whole request, because the
    /// operation takes no parameters. The other empty request bodies below
    /// (getPendingAutoCourtFailures, currentVersion, getClientData, loginGetUsers, parcelGetTifs
    /// and the rest) work the same way.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getPendingCourtOrdersRequestBody { }
    [MessageContract(IsWrapped=false)] public class getPendingCourtOrdersResponse { [MessageBodyMember(Name="getPendingCourtOrdersResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getPendingCourtOrdersResponseBody Body; }
    /// <summary>
    /// The pending court orders come back as an ArrayOfAnyType, the same collection type that
    /// getPendingAutoCourtFailures returns at 67. The items therefore have no single declared
    /// element type in this contract.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getPendingCourtOrdersResponseBody { [DataMember(Order=0)] public ArrayOfAnyType getPendingCourtOrdersResult; }
    [MessageContract(IsWrapped=false)] public class updatePendingCourtOrderRequest { [MessageBodyMember(Name="updatePendingCourtOrder", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public updatePendingCourtOrderRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class updatePendingCourtOrderResponse { [MessageBodyMember(Name="updatePendingCourtOrderResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public updatePendingCourtOrderResponseBody Body; }
    /// <summary>
    /// The update returns a string result rather than a bool, so its success or failure is reported
    /// as text.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class updatePendingCourtOrderResponseBody { [DataMember(Order=0)] public string updatePendingCourtOrderResult; }
    [MessageContract(IsWrapped=false)] public class getPendingAutoCourtFailuresRequest { [MessageBodyMember(Name="getPendingAutoCourtFailures", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getPendingAutoCourtFailuresRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getPendingAutoCourtFailuresRequestBody { }
    [MessageContract(IsWrapped=false)] public class getPendingAutoCourtFailuresResponse { [MessageBodyMember(Name="getPendingAutoCourtFailuresResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getPendingAutoCourtFailuresResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getPendingAutoCourtFailuresResponseBody { [DataMember(Order=0)] public ArrayOfAnyType getPendingAutoCourtFailuresResult; }
    [MessageContract(IsWrapped=false)] public class clearFailedCourtOrderRequest { [MessageBodyMember(Name="clearFailedCourtOrder", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public clearFailedCourtOrderRequestBody Body; }
    /// <summary>
    /// failedId and procCode are both ints, so either one sent unset goes out as 0 rather than
    /// being left out. procCode is passed through as given, and this type places no range on it.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class clearFailedCourtOrderRequestBody { [DataMember(Order=0)] public int failedId; [DataMember(Order=1)] public int procCode; }
    [MessageContract(IsWrapped=false)] public class clearFailedCourtOrderResponse { [MessageBodyMember(Name="clearFailedCourtOrderResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public clearFailedCourtOrderResponseBody Body; }
    /// <summary>
    /// Clearing a failed order returns a string result (clearFailedCourtOrderResult), like the
    /// update at 63, not a flag.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class clearFailedCourtOrderResponseBody { [DataMember(Order=0)] public string clearFailedCourtOrderResult; }
    [MessageContract(IsWrapped=false)] public class currentVersionRequest { [MessageBodyMember(Name="currentVersion", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public currentVersionRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class currentVersionRequestBody { }
    [MessageContract(IsWrapped=false)] public class currentVersionResponse { [MessageBodyMember(Name="currentVersionResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public currentVersionResponseBody Body; }
    /// <summary>
    /// currentVersion takes no parameters (its body at 73 is empty) and returns the version as a
    /// string. writeNewVersion at 77 sends a string back the same way and gets a bool in return.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class currentVersionResponseBody { [DataMember(Order=0)] public string currentVersionResult; }
    [MessageContract(IsWrapped=false)] public class writeNewVersionRequest { [MessageBodyMember(Name="writeNewVersion", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public writeNewVersionRequestBody Body; }
    /// <summary>
    /// versionNum is a string, so the service receives whatever text the caller passes. This type
    /// does no parsing or numeric checking.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class writeNewVersionRequestBody { [DataMember(Order=0)] public string versionNum; }
    [MessageContract(IsWrapped=false)] public class writeNewVersionResponse { [MessageBodyMember(Name="writeNewVersionResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public writeNewVersionResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class writeNewVersionResponseBody { [DataMember(Order=0)] public bool writeNewVersionResult; }
    [MessageContract(IsWrapped=false)] public class writeCourtOrderPrintersRequest { [MessageBodyMember(Name="writeCourtOrderPrinters", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public writeCourtOrderPrintersRequestBody Body; }
    /// <summary>
    /// The three printer values are sent as separate strings in the fixed order coll, clerk, assr
    /// (Order 0 to 2). All three travel on every call, even if only one of them is meant to change.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class writeCourtOrderPrintersRequestBody { [DataMember(Order=0)] public string coll; [DataMember(Order=1)] public string clerk;
        [DataMember(Order=2)] public string assr; }
    [MessageContract(IsWrapped=false)] public class writeCourtOrderPrintersResponse { [MessageBodyMember(Name="writeCourtOrderPrintersResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public writeCourtOrderPrintersResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class writeCourtOrderPrintersResponseBody { [DataMember(Order=0)] public bool writeCourtOrderPrintersResult; }
    [MessageContract(IsWrapped=false)] public class getClientDataRequest { [MessageBodyMember(Name="getClientData", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getClientDataRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getClientDataRequestBody { }
    [MessageContract(IsWrapped=false)] public class getClientDataResponse { [MessageBodyMember(Name="getClientDataResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getClientDataResponseBody Body; }
    /// <summary>
    /// getClientData takes no input and returns one clientData object under getClientDataResult.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getClientDataResponseBody { [DataMember(Order=0)] public clientData getClientDataResult; }
    [MessageContract(IsWrapped=false)] public class loginRequest { [MessageBodyMember(Name="login", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public loginRequestBody Body; }
    /// <summary>
    /// login sends un, pwd and token in that order. relogin at 95 has exactly the same fields and
    /// order, so the two calls differ only in the operation element name and in the result element
    /// they read.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class loginRequestBody { [DataMember(Order=0)] public string un; [DataMember(Order=1)] public string pwd;
        [DataMember(Order=2)] public string token; }
    [MessageContract(IsWrapped=false)] public class loginResponse { [MessageBodyMember(Name="loginResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public loginResponseBody Body; }
    /// <summary>
    /// A login returns a whole user object. A bool field would read false when the element is
    /// missing, but an object field stays null, so callers must check loginResult for null before
    /// reading it.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class loginResponseBody { [DataMember(Order=0)] public user loginResult; }
    [MessageContract(IsWrapped=false)] public class reloginRequest { [MessageBodyMember(Name="relogin", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public reloginRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class reloginRequestBody { [DataMember(Order=0)] public string un; [DataMember(Order=1)] public string pwd;
        [DataMember(Order=2)] public string token; }
    [MessageContract(IsWrapped=false)] public class reloginResponse { [MessageBodyMember(Name="reloginResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public reloginResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class reloginResponseBody { [DataMember(Order=0)] public user reloginResult; }
    [MessageContract(IsWrapped=false)] public class requireAdminLoginRequest { [MessageBodyMember(Name="requireAdminLogin", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public requireAdminLoginRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class requireAdminLoginRequestBody { [DataMember(Order=0)] public string un; [DataMember(Order=1)] public string pwd;
        /// <summary>
        /// requireAdminLogin puts reason at Order 2, ahead of token. That moves token to Order 3,
        /// where login and relogin have it at Order 2.
        /// </summary>
        [DataMember(Order=2)] public string reason; [DataMember(Order=3)] public string token; }
    [MessageContract(IsWrapped=false)] public class requireAdminLoginResponse { [MessageBodyMember(Name="requireAdminLoginResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public requireAdminLoginResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class requireAdminLoginResponseBody { [DataMember(Order=0)] public bool requireAdminLoginResult; }
    [MessageContract(IsWrapped=false)] public class checkNamedPermissionRequest { [MessageBodyMember(Name="checkNamedPermission", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public checkNamedPermissionRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class checkNamedPermissionRequestBody { [DataMember(Order=0)] public string un; [DataMember(Order=1)] public string pwd;
        /// <summary>
        /// checkNamedPermission carries five fields: un, pwd, permission, reason and token, with
        /// token last at Order 4. Code that builds these bodies by copying login must add
        /// permission and reason, or the service sees nulls for them.
        /// </summary>
        [DataMember(Order=2)] public string permission; [DataMember(Order=3)] public string reason; [DataMember(Order=4)] public string token; }
    [MessageContract(IsWrapped=false)] public class checkNamedPermissionResponse { [MessageBodyMember(Name="checkNamedPermissionResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public checkNamedPermissionResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class checkNamedPermissionResponseBody { [DataMember(Order=0)] public bool checkNamedPermissionResult; }
    [MessageContract(IsWrapped=false)] public class loginGetUsersRequest { [MessageBodyMember(Name="loginGetUsers", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public loginGetUsersRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class loginGetUsersRequestBody { }
    [MessageContract(IsWrapped=false)] public class loginGetUsersResponse { [MessageBodyMember(Name="loginGetUsersResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public loginGetUsersResponseBody Body; }
    /// <summary>
    /// The user list comes back as the ArrayOfUser collection at 636, whose items are serialized
    /// under the element name "user".
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class loginGetUsersResponseBody { [DataMember(Order=0)] public ArrayOfUser loginGetUsersResult; }
    [MessageContract(IsWrapped=false)] public class loginGetUserRequest { [MessageBodyMember(Name="loginGetUser", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public loginGetUserRequestBody Body; }
    /// <summary>
    /// The field named user is a string that selects the user. The result at 116 is an object of
    /// the user data type, so the field and the type share a name but not a kind.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class loginGetUserRequestBody { [DataMember(Order=0)] public string user; }
    [MessageContract(IsWrapped=false)] public class loginGetUserResponse { [MessageBodyMember(Name="loginGetUserResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public loginGetUserResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class loginGetUserResponseBody { [DataMember(Order=0)] public user loginGetUserResult; }
    [MessageContract(IsWrapped=false)] public class loginAddUserInfoRequest { [MessageBodyMember(Name="loginAddUserInfo", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public loginAddUserInfoRequestBody Body; }
    /// <summary>
    /// The add call sends un, password, fname, lname and email, followed by four role flags at
    /// Orders 5 to 8. Each flag left unset goes out as false, so a new user gets no role the caller
    /// did not set explicitly.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class loginAddUserInfoRequestBody { [DataMember(Order=0)] public string un; [DataMember(Order=1)] public string password;
        [DataMember(Order=2)] public string fname; [DataMember(Order=3)] public string lname; [DataMember(Order=4)] public string email;
        [DataMember(Order=5)] public bool superAdmin; [DataMember(Order=6)] public bool clerkAdmin; [DataMember(Order=7)] public bool collAdmin;
        [DataMember(Order=8)] public bool collector; }
    [MessageContract(IsWrapped=false)] public class loginAddUserInfoResponse { [MessageBodyMember(Name="loginAddUserInfoResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public loginAddUserInfoResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class loginAddUserInfoResponseBody { [DataMember(Order=0)] public bool loginAddUserInfoResult; }
    [MessageContract(IsWrapped=false)] public class loginUpdateUserInfoRequest { [MessageBodyMember(Name="loginUpdateUserInfo", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public loginUpdateUserInfoRequestBody Body; }
    /// <summary>
    /// The update call puts id first, leaves out fname and lname, and places email before password,
    /// which is the reverse of the add call. Fields cannot be copied by position from
    /// loginAddUserInfoRequestBody.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class loginUpdateUserInfoRequestBody { [DataMember(Order=0)] public int id; [DataMember(Order=1)] public string un;
        [DataMember(Order=2)] public string email; [DataMember(Order=3)] public string password; [DataMember(Order=4)] public bool superAdmin;
        /// <summary>
        /// As in the add call, the four flags are plain bools, so an update that leaves them unset
        /// sends false for every role rather than keeping the stored values.
        /// </summary>
        [DataMember(Order=5)] public bool clerkAdmin; [DataMember(Order=6)] public bool collAdmin; [DataMember(Order=7)] public bool collector; }
    [MessageContract(IsWrapped=false)] public class loginUpdateUserInfoResponse { [MessageBodyMember(Name="loginUpdateUserInfoResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public loginUpdateUserInfoResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class loginUpdateUserInfoResponseBody { [DataMember(Order=0)] public bool loginUpdateUserInfoResult; }
    [MessageContract(IsWrapped=false)] public class loginUpdateUserPasswordRequest { [MessageBodyMember(Name="loginUpdateUserPassword", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public loginUpdateUserPasswordRequestBody Body; }
    /// <summary>
    /// The password change takes only uid and password. It returns a bool at 133, which reads false
    /// both when the service reports failure and when the result element is missing.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class loginUpdateUserPasswordRequestBody { [DataMember(Order=0)] public int uid; [DataMember(Order=1)] public string password; }
    [MessageContract(IsWrapped=false)] public class loginUpdateUserPasswordResponse { [MessageBodyMember(Name="loginUpdateUserPasswordResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public loginUpdateUserPasswordResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class loginUpdateUserPasswordResponseBody { [DataMember(Order=0)] public bool loginUpdateUserPasswordResult; }
    [MessageContract(IsWrapped=false)] public class acctGetDetailsRequest { [MessageBodyMember(Name="acctGetDetails", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public acctGetDetailsRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class acctGetDetailsResponse { [MessageBodyMember(Name="acctGetDetailsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public acctGetDetailsResponseBody Body; }
    /// <summary>
    /// Account details come back as the acctDetails object defined at 555.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class acctGetDetailsResponseBody { [DataMember(Order=0)] public acctDetails acctGetDetailsResult; }
    [MessageContract(IsWrapped=false)] public class acctGetEmailRequest { [MessageBodyMember(Name="acctGetEmail", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public acctGetEmailRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class acctGetEmailResponse { [MessageBodyMember(Name="acctGetEmailResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public acctGetEmailResponseBody Body; }
    /// <summary>
    /// acctGetEmail returns the address as a plain string. acctSetEmail at 142 returns only a bool.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class acctGetEmailResponseBody { [DataMember(Order=0)] public string acctGetEmailResult; }
    [MessageContract(IsWrapped=false)] public class acctSetEmailRequest { [MessageBodyMember(Name="acctSetEmail", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public acctSetEmailRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class acctSetEmailResponse { [MessageBodyMember(Name="acctSetEmailResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public acctSetEmailResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class acctSetEmailResponseBody { [DataMember(Order=0)] public bool acctSetEmailResult; }
    [MessageContract(IsWrapped=false)] public class acctUpdateDetailsRequest { [MessageBodyMember(Name="acctUpdateDetails", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public acctUpdateDetailsRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class acctUpdateDetailsResponse { [MessageBodyMember(Name="acctUpdateDetailsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public acctUpdateDetailsResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class acctUpdateDetailsResponseBody { [DataMember(Order=0)] public bool acctUpdateDetailsResult; }
    [MessageContract(IsWrapped=false)] public class parcelGetDetailsRequest { [MessageBodyMember(Name="parcelGetDetails", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelGetDetailsRequestBody Body; }
    /// <summary>
    /// uparcel is a string and uyear is a decimal here. The same kind of year appears as an int
    /// taxyear and as a string taxyear in other bodies of this contract, so callers have to convert
    /// to whichever type each operation declares.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class parcelGetDetailsRequestBody { [DataMember(Order=0)] public string uparcel; [DataMember(Order=1)] public decimal uyear; }
    [MessageContract(IsWrapped=false)] public class parcelGetDetailsResponse { [MessageBodyMember(Name="parcelGetDetailsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelGetDetailsResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class parcelGetDetailsResponseBody { [DataMember(Order=0)] public parcelDetail parcelGetDetailsResult; }
    [MessageContract(IsWrapped=false)] public class parcelGetDetailsIDRequest { [MessageBodyMember(Name="parcelGetDetailsID", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelGetDetailsIDRequestBody Body; }
    /// <summary>
    /// parcelGetDetailsID looks a parcel up by an int uid instead of by parcel string and year. It
    /// returns the same parcelDetail shape as parcelGetDetails, so both lookups feed the same
    /// consumer code.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class parcelGetDetailsIDRequestBody { [DataMember(Order=0)] public int uid; }
    [MessageContract(IsWrapped=false)] public class parcelGetDetailsIDResponse { [MessageBodyMember(Name="parcelGetDetailsIDResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelGetDetailsIDResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class parcelGetDetailsIDResponseBody { [DataMember(Order=0)] public parcelDetail parcelGetDetailsIDResult; }
    [MessageContract(IsWrapped=false)] public class parcelGetTifsRequest { [MessageBodyMember(Name="parcelGetTifs", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelGetTifsRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class parcelGetTifsRequestBody { }
    [MessageContract(IsWrapped=false)] public class parcelGetTifsResponse { [MessageBodyMember(Name="parcelGetTifsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelGetTifsResponseBody Body; }
    /// <summary>
    /// TIFs come back as the ArrayOfTif collection at 634, whose items are tif objects with only an
    /// id and a name.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class parcelGetTifsResponseBody { [DataMember(Order=0)] public ArrayOfTif parcelGetTifsResult; }
    [MessageContract(IsWrapped=false)] public class parcelGetLendersRequest { [MessageBodyMember(Name="parcelGetLenders", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelGetLendersRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class parcelGetLendersRequestBody { }
    [MessageContract(IsWrapped=false)] public class parcelGetLendersResponse { [MessageBodyMember(Name="parcelGetLendersResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelGetLendersResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class parcelGetLendersResponseBody { [DataMember(Order=0)] public ArrayOfLender parcelGetLendersResult; }
    [MessageContract(IsWrapped=false)] public class parcelUpdateLendersRequest { [MessageBodyMember(Name="parcelUpdateLenders", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelUpdateLendersRequestBody Body; }
    /// <summary>
    /// parcelUpdateLenders sends a whole ArrayOfLender in one call. Each lender item carries its
    /// own active and deleteable flags, and the call returns one bool for the whole list, not one
    /// per item.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class parcelUpdateLendersRequestBody { [DataMember(Order=0)] public ArrayOfLender lList; }
    [MessageContract(IsWrapped=false)] public class parcelUpdateLendersResponse { [MessageBodyMember(Name="parcelUpdateLendersResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelUpdateLendersResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class parcelUpdateLendersResponseBody { [DataMember(Order=0)] public bool parcelUpdateLendersResult; }
    [MessageContract(IsWrapped=false)] public class parcelGetDrainageCodesRequest { [MessageBodyMember(Name="parcelGetDrainageCodes", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelGetDrainageCodesRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class parcelGetDrainageCodesRequestBody { }
    [MessageContract(IsWrapped=false)] public class parcelGetDrainageCodesResponse { [MessageBodyMember(Name="parcelGetDrainageCodesResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelGetDrainageCodesResponseBody Body; }
    /// <summary>
    /// Drainage codes come back as the ArrayOfDrainageCode collection, whose items are drainageCode
    /// objects with per-acre, percentage and minimum-charge fields.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class parcelGetDrainageCodesResponseBody { [DataMember(Order=0)] public ArrayOfDrainageCode parcelGetDrainageCodesResult; }
    [MessageContract(IsWrapped=false)] public class parcelDrainageModelForParcelNumEVTANIXRequest { [MessageBodyMember(Name="parcelDrainageModelForParcelNumEVTANIX", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelDrainageModelForParcelNumEVTANIXRequestBody Body; }
    /// <summary>
    /// This variant takes the parcel and taxyear as strings. parcelDrainageModelForParcelNum at 177
    /// takes an int parcelID instead, and both return an ArrayOfDrainageDetailRecord.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class parcelDrainageModelForParcelNumEVTANIXRequestBody { [DataMember(Order=0)] public string parcel;
        [DataMember(Order=1)] public string taxyear; }
    [MessageContract(IsWrapped=false)] public class parcelDrainageModelForParcelNumEVTANIXResponse { [MessageBodyMember(Name="parcelDrainageModelForParcelNumEVTANIXResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelDrainageModelForParcelNumEVTANIXResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class parcelDrainageModelForParcelNumEVTANIXResponseBody {
        [DataMember(Order=0)] public ArrayOfDrainageDetailRecord parcelDrainageModelForParcelNumEVTANIXResult; }
    [MessageContract(IsWrapped=false)] public class parcelDrainageModelForParcelNumRequest { [MessageBodyMember(Name="parcelDrainageModelForParcelNum", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelDrainageModelForParcelNumRequestBody Body; }
    /// <summary>
    /// parcelID is an int here, while drainageAcct.parcelID at 564 is a long. A value taken from a
    /// drainageAcct has to be narrowed before it is sent through this body.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class parcelDrainageModelForParcelNumRequestBody { [DataMember(Order=0)] public int parcelID; }
    [MessageContract(IsWrapped=false)] public class parcelDrainageModelForParcelNumResponse { [MessageBodyMember(Name="parcelDrainageModelForParcelNumResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelDrainageModelForParcelNumResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class parcelDrainageModelForParcelNumResponseBody {
        [DataMember(Order=0)] public ArrayOfDrainageDetailRecord parcelDrainageModelForParcelNumResult; }
    /// <summary>
    /// This is the only request in this namespace that uses IsWrapped=true. WCF writes the wrapper
    /// element itself, under WrapperName, and places records (Order 0) and parcelID (Order 1)
    /// directly inside it, with no separate body class. In the wrapper name, each _x0020_ is the
    /// standard XML name escape for a space, so the element name carries the operation's spaced
    /// name. The namespace comes only from MessageBodyMember here, with no XmlElement attribute.
    /// </summary>
    [MessageContract(WrapperName="Update_x0020_one_x0020_or_x0020_multiple_x0020_drainage_x0020_detail_x0020_records_x0020_with_x0020_a_x0020_list", WrapperNamespace=Wsdl.Tns, IsWrapped=true)] public class Updateoneormultipledrainagedetailrecordswithalist { [MessageBodyMember(Namespace=Wsdl.Tns, Order=0)] public ArrayOfDrainageDetailRecord records; [MessageBodyMember(Namespace=Wsdl.Tns, Order=1)] public int parcelID; }
    /// <summary>
    /// The response uses a wrapper named like the request's with "Response" added, and holds one
    /// bool. The class name ends in 1 because the request already uses the name without a suffix.
    /// </summary>
    [MessageContract(WrapperName="Update_x0020_one_x0020_or_x0020_multiple_x0020_drainage_x0020_detail_x0020_records_x0020_with_x0020_a_x0020_listResponse", WrapperNamespace=Wsdl.Tns, IsWrapped=true)] public class Updateoneormultipledrainagedetailrecordswithalist1 { [MessageBodyMember(Namespace=Wsdl.Tns, Order=0)] public bool UpdateoneormultipledrainagedetailrecordswithalistResult; }
    [MessageContract(IsWrapped=false)] public class parcelCreateNewDrainageAcctRequest { [MessageBodyMember(Name="parcelCreateNewDrainageAcct", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelCreateNewDrainageAcctRequestBody Body; }
    /// <summary>
    /// Creating a drainage account sends the whole drainageAcct object, including its nested
    /// drainageRecords array, in one acct field.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class parcelCreateNewDrainageAcctRequestBody { [DataMember(Order=0)] public drainageAcct acct; }
    [MessageContract(IsWrapped=false)] public class parcelCreateNewDrainageAcctResponse { [MessageBodyMember(Name="parcelCreateNewDrainageAcctResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelCreateNewDrainageAcctResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class parcelCreateNewDrainageAcctResponseBody { [DataMember(Order=0)] public bool parcelCreateNewDrainageAcctResult; }
    [MessageContract(IsWrapped=false)] public class parcelRetrieveDrainageAcctRequest { [MessageBodyMember(Name="parcelRetrieveDrainageAcct", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelRetrieveDrainageAcctRequestBody Body; }
    /// <summary>
    /// Retrieval takes an int detailID, but the drainageAcct it returns holds detailID as a long.
    /// Code that round-trips an account has to narrow that value to send it back through this body.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class parcelRetrieveDrainageAcctRequestBody { [DataMember(Order=0)] public int detailID; }
    [MessageContract(IsWrapped=false)] public class parcelRetrieveDrainageAcctResponse { [MessageBodyMember(Name="parcelRetrieveDrainageAcctResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelRetrieveDrainageAcctResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class parcelRetrieveDrainageAcctResponseBody { [DataMember(Order=0)] public drainageAcct parcelRetrieveDrainageAcctResult; }
    [MessageContract(IsWrapped=false)] public class parcelUpdateDrainageAcctRequest { [MessageBodyMember(Name="parcelUpdateDrainageAcct", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelUpdateDrainageAcctRequestBody Body; }
    /// <summary>
    /// Update, delete (196) and forwarded-exists (200) all send a complete drainageAcct under the
    /// same field name, acct. The operation element name is the only thing that tells these calls
    /// apart.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class parcelUpdateDrainageAcctRequestBody { [DataMember(Order=0)] public drainageAcct acct; }
    [MessageContract(IsWrapped=false)] public class parcelUpdateDrainageAcctResponse { [MessageBodyMember(Name="parcelUpdateDrainageAcctResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelUpdateDrainageAcctResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class parcelUpdateDrainageAcctResponseBody { [DataMember(Order=0)] public bool parcelUpdateDrainageAcctResult; }
    [MessageContract(IsWrapped=false)] public class parcelDeleteDrainageAcctRequest { [MessageBodyMember(Name="parcelDeleteDrainageAcct", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelDeleteDrainageAcctRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class parcelDeleteDrainageAcctRequestBody { [DataMember(Order=0)] public drainageAcct acct; }
    [MessageContract(IsWrapped=false)] public class parcelDeleteDrainageAcctResponse { [MessageBodyMember(Name="parcelDeleteDrainageAcctResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelDeleteDrainageAcctResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class parcelDeleteDrainageAcctResponseBody { [DataMember(Order=0)] public bool parcelDeleteDrainageAcctResult; }
    [MessageContract(IsWrapped=false)] public class parcelForwardedDrainageAcctExistsRequest { [MessageBodyMember(Name="parcelForwardedDrainageAcctExists", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelForwardedDrainageAcctExistsRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class parcelForwardedDrainageAcctExistsRequestBody { [DataMember(Order=0)] public drainageAcct acct; }
    [MessageContract(IsWrapped=false)] public class parcelForwardedDrainageAcctExistsResponse { [MessageBodyMember(Name="parcelForwardedDrainageAcctExistsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelForwardedDrainageAcctExistsResponseBody Body; }
    /// <summary>
    /// The existence check answers with a bool. A missing result element also reads as false, which
    /// looks the same as "does not exist".
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class parcelForwardedDrainageAcctExistsResponseBody { [DataMember(Order=0)] public bool parcelForwardedDrainageAcctExistsResult; }
    [MessageContract(IsWrapped=false)] public class parcelDetailUpdateRequest { [MessageBodyMember(Name="parcelDetailUpdate", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelDetailUpdateRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class parcelDetailUpdateResponse { [MessageBodyMember(Name="parcelDetailUpdateResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public parcelDetailUpdateResponseBody Body; }
    /// <summary>
    /// parcelDetailUpdate returns only a bool, so the caller learns nothing from the reply beyond
    /// success or failure.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class parcelDetailUpdateResponseBody { [DataMember(Order=0)] public bool parcelDetailUpdateResult; }
    [MessageContract(IsWrapped=false)] public class perspropGetDetailsRequest { [MessageBodyMember(Name="perspropGetDetails", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public perspropGetDetailsRequestBody Body; }
    /// <summary>
    /// Personal property details are looked up by an int uid, and the result at 209 is a single
    /// perspropDetail.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class perspropGetDetailsRequestBody { [DataMember(Order=0)] public int uid; }
    [MessageContract(IsWrapped=false)] public class perspropGetDetailsResponse { [MessageBodyMember(Name="perspropGetDetailsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public perspropGetDetailsResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class perspropGetDetailsResponseBody { [DataMember(Order=0)] public perspropDetail perspropGetDetailsResult; }
    [MessageContract(IsWrapped=false)] public class perspropUpdateDetailsRequest { [MessageBodyMember(Name="perspropUpdateDetails", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public perspropUpdateDetailsRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class perspropUpdateDetailsResponse { [MessageBodyMember(Name="perspropUpdateDetailsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public perspropUpdateDetailsResponseBody Body; }
    /// <summary>
    /// The update returns a bool in perspropUpdateDetailsResult, like the other update calls in
    /// this contract.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class perspropUpdateDetailsResponseBody { [DataMember(Order=0)] public bool perspropUpdateDetailsResult; }
    [MessageContract(IsWrapped=false)] public class doSearchNameRequest { [MessageBodyMember(Name="doSearchName", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public doSearchNameRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class doSearchNameResponse { [MessageBodyMember(Name="doSearchNameResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public doSearchNameResponseBody Body; }
    /// <summary>
    /// Each doSearch* operation (Name, Acct, Addon, Parcel, PropAdd, Lender) returns the same
    /// searchResults type, so one result handler can serve every search mode.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class doSearchNameResponseBody { [DataMember(Order=0)] public searchResults doSearchNameResult; }
    [MessageContract(IsWrapped=false)] public class doSearchAcctRequest { [MessageBodyMember(Name="doSearchAcct", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public doSearchAcctRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class doSearchAcctResponse { [MessageBodyMember(Name="doSearchAcctResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public doSearchAcctResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class doSearchAcctResponseBody { [DataMember(Order=0)] public searchResults doSearchAcctResult; }
    [MessageContract(IsWrapped=false)] public class doSearchAddonRequest { [MessageBodyMember(Name="doSearchAddon", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public doSearchAddonRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class doSearchAddonResponse { [MessageBodyMember(Name="doSearchAddonResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public doSearchAddonResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class doSearchAddonResponseBody { [DataMember(Order=0)] public searchResults doSearchAddonResult; }
    [MessageContract(IsWrapped=false)] public class doSearchParcelRequest { [MessageBodyMember(Name="doSearchParcel", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public doSearchParcelRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class doSearchParcelResponse { [MessageBodyMember(Name="doSearchParcelResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public doSearchParcelResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class doSearchParcelResponseBody { [DataMember(Order=0)] public searchResults doSearchParcelResult; }
    [MessageContract(IsWrapped=false)] public class doSearchPropAddRequest { [MessageBodyMember(Name="doSearchPropAdd", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public doSearchPropAddRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class doSearchPropAddResponse { [MessageBodyMember(Name="doSearchPropAddResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public doSearchPropAddResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class doSearchPropAddResponseBody { [DataMember(Order=0)] public searchResults doSearchPropAddResult; }
    [MessageContract(IsWrapped=false)] public class doSearchLenderRequest { [MessageBodyMember(Name="doSearchLender", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public doSearchLenderRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class doSearchLenderResponse { [MessageBodyMember(Name="doSearchLenderResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public doSearchLenderResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class doSearchLenderResponseBody { [DataMember(Order=0)] public searchResults doSearchLenderResult; }
    [MessageContract(IsWrapped=false)] public class search_unresolvedProtestsRequest { [MessageBodyMember(Name="search_unresolvedProtests", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public search_unresolvedProtestsRequestBody Body; }
    /// <summary>
    /// The two listing searches take no input, since their request bodies are empty. They return
    /// searchResults like the doSearch* calls.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class search_unresolvedProtestsRequestBody { }
    [MessageContract(IsWrapped=false)] public class search_unresolvedProtestsResponse { [MessageBodyMember(Name="search_unresolvedProtestsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public search_unresolvedProtestsResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class search_unresolvedProtestsResponseBody { [DataMember(Order=0)] public searchResults search_unresolvedProtestsResult; }
    [MessageContract(IsWrapped=false)] public class search_refundAbatementsRequest { [MessageBodyMember(Name="search_refundAbatements", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public search_refundAbatementsRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class search_refundAbatementsRequestBody { }
    [MessageContract(IsWrapped=false)] public class search_refundAbatementsResponse { [MessageBodyMember(Name="search_refundAbatementsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public search_refundAbatementsResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class search_refundAbatementsResponseBody { [DataMember(Order=0)] public searchResults search_refundAbatementsResult; }
    [MessageContract(IsWrapped=false)] public class get_UnresolvedProtestRequest { [MessageBodyMember(Name="get_UnresolvedProtest", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public get_UnresolvedProtestRequestBody Body; }
    /// <summary>
    /// The protest lookup takes an int detailID and returns an unresolvedAccount.
    /// recalc_UnresolvedProtest at 244 sends that object back and gets a recalculated one in
    /// return.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class get_UnresolvedProtestRequestBody { [DataMember(Order=0)] public int detailID; }
    [MessageContract(IsWrapped=false)] public class get_UnresolvedProtestResponse { [MessageBodyMember(Name="get_UnresolvedProtestResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public get_UnresolvedProtestResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class get_UnresolvedProtestResponseBody { [DataMember(Order=0)] public unresolvedAccount get_UnresolvedProtestResult; }
    [MessageContract(IsWrapped=false)] public class recalc_UnresolvedProtestRequest { [MessageBodyMember(Name="recalc_UnresolvedProtest", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public recalc_UnresolvedProtestRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class recalc_UnresolvedProtestRequestBody { [DataMember(Order=0)] public unresolvedAccount ua; }
    [MessageContract(IsWrapped=false)] public class recalc_UnresolvedProtestResponse { [MessageBodyMember(Name="recalc_UnresolvedProtestResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public recalc_UnresolvedProtestResponseBody Body; }
    /// <summary>
    /// recalc returns a new unresolvedAccount rather than changing the one sent, so callers must
    /// replace their copy with the result to see the recalculated values.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class recalc_UnresolvedProtestResponseBody { [DataMember(Order=0)] public unresolvedAccount recalc_UnresolvedProtestResult; }
    [MessageContract(IsWrapped=false)] public class get_RefundAbatementRequest { [MessageBodyMember(Name="get_RefundAbatement", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public get_RefundAbatementRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class get_RefundAbatementRequestBody { [DataMember(Order=0)] public int detailID; }
    [MessageContract(IsWrapped=false)] public class get_RefundAbatementResponse { [MessageBodyMember(Name="get_RefundAbatementResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public get_RefundAbatementResponseBody Body; }
    /// <summary>
    /// The refund-abatement lookup uses the same detailID input and unresolvedAccount result as the
    /// protest lookup at 240.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class get_RefundAbatementResponseBody { [DataMember(Order=0)] public unresolvedAccount get_RefundAbatementResult; }
    [MessageContract(IsWrapped=false)] public class resolve_ProtestRequest { [MessageBodyMember(Name="resolve_Protest", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public resolve_ProtestRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class resolve_ProtestRequestBody { [DataMember(Order=0)] public unresolvedAccount acct; }
    [MessageContract(IsWrapped=false)] public class resolve_ProtestResponse { [MessageBodyMember(Name="resolve_ProtestResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public resolve_ProtestResponseBody Body; }
    /// <summary>
    /// Each resolve_* call (Protest, Unprotested, RefundAbatement) sends an unresolvedAccount as
    /// acct and gets a resolvedAccount back. Its success flag, total, message and
    /// refundTransactionID describe the outcome.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class resolve_ProtestResponseBody { [DataMember(Order=0)] public resolvedAccount resolve_ProtestResult; }
    [MessageContract(IsWrapped=false)] public class resolve_UnprotestedRequest { [MessageBodyMember(Name="resolve_Unprotested", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public resolve_UnprotestedRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class resolve_UnprotestedRequestBody { [DataMember(Order=0)] public unresolvedAccount acct; }
    [MessageContract(IsWrapped=false)] public class resolve_UnprotestedResponse { [MessageBodyMember(Name="resolve_UnprotestedResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public resolve_UnprotestedResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class resolve_UnprotestedResponseBody { [DataMember(Order=0)] public resolvedAccount resolve_UnprotestedResult; }
    [MessageContract(IsWrapped=false)] public class resolve_RefundAbatementRequest { [MessageBodyMember(Name="resolve_RefundAbatement", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public resolve_RefundAbatementRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class resolve_RefundAbatementRequestBody { [DataMember(Order=0)] public unresolvedAccount acct; }
    [MessageContract(IsWrapped=false)] public class resolve_RefundAbatementResponse { [MessageBodyMember(Name="resolve_RefundAbatementResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public resolve_RefundAbatementResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class resolve_RefundAbatementResponseBody { [DataMember(Order=0)] public resolvedAccount resolve_RefundAbatementResult; }
    [MessageContract(IsWrapped=false)] public class getInquiryRealHistoryRequest { [MessageBodyMember(Name="getInquiryRealHistory", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getInquiryRealHistoryRequestBody Body; }
    /// <summary>
    /// Inquiry bodies start with token and auth at Orders 0 and 1. These travel inside the body,
    /// not as SOAP headers, so each request must set both itself. Here id and parcel are both
    /// strings, and PIAonly comes last.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getInquiryRealHistoryRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        [DataMember(Order=2)] public string id; [DataMember(Order=3)] public string parcel; [DataMember(Order=4)] public bool PIAonly; }
    [MessageContract(IsWrapped=false)] public class getInquiryRealHistoryResponse { [MessageBodyMember(Name="getInquiryRealHistoryResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getInquiryRealHistoryResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getInquiryRealHistoryResponseBody { [DataMember(Order=0)] public inquiryResult getInquiryRealHistoryResult; }
    [MessageContract(IsWrapped=false)] public class getInquiryPersHistoryRequest { [MessageBodyMember(Name="getInquiryPersHistory", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getInquiryPersHistoryRequestBody Body; }
    /// <summary>
    /// The personal inquiry has no parcel field, so PIAonly moves up to Order 3. Its sequence
    /// differs from the real-property body even though the fields it shares keep the same names.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getInquiryPersHistoryRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        [DataMember(Order=2)] public string id; [DataMember(Order=3)] public bool PIAonly; }
    [MessageContract(IsWrapped=false)] public class getInquiryPersHistoryResponse { [MessageBodyMember(Name="getInquiryPersHistoryResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getInquiryPersHistoryResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getInquiryPersHistoryResponseBody { [DataMember(Order=0)] public inquiryResult getInquiryPersHistoryResult; }
    [MessageContract(IsWrapped=false)] public class getInquiryDrainageRequest { [MessageBodyMember(Name="getInquiryDrainage", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getInquiryDrainageRequestBody Body; }
    /// <summary>
    /// The drainage inquiry identifies the account by a string acctId, a string parcel and an int
    /// detailID together. PIAonly ends the sequence at Order 5.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getInquiryDrainageRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        [DataMember(Order=2)] public string acctId; [DataMember(Order=3)] public string parcel; [DataMember(Order=4)] public int detailID;
        [DataMember(Order=5)] public bool PIAonly; }
    [MessageContract(IsWrapped=false)] public class getInquiryDrainageResponse { [MessageBodyMember(Name="getInquiryDrainageResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getInquiryDrainageResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getInquiryDrainageResponseBody { [DataMember(Order=0)] public inquiryResult getInquiryDrainageResult; }
    [MessageContract(IsWrapped=false)] public class getInquiryMiscRequest { [MessageBodyMember(Name="getInquiryMisc", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getInquiryMiscRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getInquiryMiscRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        /// <summary>
        /// The misc inquiry takes only token, auth and a string id, with no PIAonly flag, and
        /// returns the same inquiryResult type as the other inquiries.
        /// </summary>
        [DataMember(Order=2)] public string id; }
    [MessageContract(IsWrapped=false)] public class getInquiryMiscResponse { [MessageBodyMember(Name="getInquiryMiscResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getInquiryMiscResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getInquiryMiscResponseBody { [DataMember(Order=0)] public inquiryResult getInquiryMiscResult; }
    [MessageContract(IsWrapped=false)] public class getNextParcelRequest { [MessageBodyMember(Name="getNextParcel", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getNextParcelRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getNextParcelRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        /// <summary>
        /// direction is an int passed through as given, and this type places no range on it. The
        /// result at 288 is an inquiryParcelSearch whose valid flag tells callers whether parcel
        /// and acctId hold a usable match.
        /// </summary>
        [DataMember(Order=2)] public string parcel; [DataMember(Order=3)] public int direction; }
    [MessageContract(IsWrapped=false)] public class getNextParcelResponse { [MessageBodyMember(Name="getNextParcelResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getNextParcelResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getNextParcelResponseBody { [DataMember(Order=0)] public inquiryParcelSearch getNextParcelResult; }
    [MessageContract(IsWrapped=false)] public class getTransactionsRealRequest { [MessageBodyMember(Name="getTransactionsReal", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getTransactionsRealRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getTransactionsRealRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        /// <summary>
        /// The transaction queries for real, personal (296) and misc (301) property share one
        /// shape. The field is spelled detailId with a lower-case d, while most other bodies spell
        /// it detailID. XML element names are case-sensitive, so the spelling has to stay as it is.
        /// </summary>
        [DataMember(Order=2)] public int detailId; }
    [MessageContract(IsWrapped=false)] public class getTransactionsRealResponse { [MessageBodyMember(Name="getTransactionsRealResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getTransactionsRealResponseBody Body; }
    /// <summary>
    /// Each transaction query returns a transactList: summary totals for one tax year plus the list
    /// of transactions that make them up.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getTransactionsRealResponseBody { [DataMember(Order=0)] public transactList getTransactionsRealResult; }
    [MessageContract(IsWrapped=false)] public class getTransactionsPersRequest { [MessageBodyMember(Name="getTransactionsPers", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getTransactionsPersRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getTransactionsPersRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        [DataMember(Order=2)] public int detailId; }
    [MessageContract(IsWrapped=false)] public class getTransactionsPersResponse { [MessageBodyMember(Name="getTransactionsPersResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getTransactionsPersResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getTransactionsPersResponseBody { [DataMember(Order=0)] public transactList getTransactionsPersResult; }
    [MessageContract(IsWrapped=false)] public class getTransactionsMiscRequest { [MessageBodyMember(Name="getTransactionsMisc", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getTransactionsMiscRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getTransactionsMiscRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        [DataMember(Order=2)] public int detailId; }
    [MessageContract(IsWrapped=false)] public class getTransactionsMiscResponse { [MessageBodyMember(Name="getTransactionsMiscResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getTransactionsMiscResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getTransactionsMiscResponseBody { [DataMember(Order=0)] public transactList getTransactionsMiscResult; }
    [MessageContract(IsWrapped=false)] public class postPaymentRequest { [MessageBodyMember(Name="postPayment", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public postPaymentRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class postPaymentRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        /// <summary>
        /// A payment sends both the account lines (accts) and the misc lines (miscAccts) with one
        /// transaction (tran), in a single call. The service gets every part of the payment
        /// together rather than line by line.
        /// </summary>
        [DataMember(Order=2)] public ArrayOfPostAcctDetails accts; [DataMember(Order=3)] public ArrayOfMiscRec miscAccts; [DataMember(Order=4)] public transaction tran; }
    [MessageContract(IsWrapped=false)] public class postPaymentResponse { [MessageBodyMember(Name="postPaymentResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public postPaymentResponseBody Body; }
    /// <summary>
    /// The field and its type share the name postPaymentResult, which C# allows. The result holds
    /// the new transID and a message.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class postPaymentResponseBody { [DataMember(Order=0)] public postPaymentResult postPaymentResult; }
    [MessageContract(IsWrapped=false)] public class processNightlyOnlinePaymentsRequest { [MessageBodyMember(Name="processNightlyOnlinePayments", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public processNightlyOnlinePaymentsRequestBody Body; }
    /// <summary>
    /// paymentDate is a string, not a DateTime, so the caller chooses its text format and this type
    /// does not check it. paymentfile is also sent as a string.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class processNightlyOnlinePaymentsRequestBody { [DataMember(Order=0)] public string paymentfile;
        [DataMember(Order=1)] public string paymentDate; }
    [MessageContract(IsWrapped=false)] public class processNightlyOnlinePaymentsResponse { [MessageBodyMember(Name="processNightlyOnlinePaymentsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public processNightlyOnlinePaymentsResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class processNightlyOnlinePaymentsResponseBody { [DataMember(Order=0)] public string processNightlyOnlinePaymentsResult; }
    [MessageContract(IsWrapped=false)] public class processBulkLenderImportRequest { [MessageBodyMember(Name="processBulkLenderImport", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public processBulkLenderImportRequestBody Body; }
    /// <summary>
    /// The bulk lender import reuses the field name paymentfile. Its element name on the wire is
    /// therefore paymentfile, not something lender-specific.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class processBulkLenderImportRequestBody { [DataMember(Order=0)] public string paymentfile; }
    [MessageContract(IsWrapped=false)] public class processBulkLenderImportResponse { [MessageBodyMember(Name="processBulkLenderImportResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public processBulkLenderImportResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class processBulkLenderImportResponseBody { [DataMember(Order=0)] public string processBulkLenderImportResult; }
    [MessageContract(IsWrapped=false)] public class OLPPFTPCredentialsRequest { [MessageBodyMember(Name="OLPPFTPCredentials", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public OLPPFTPCredentialsRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class OLPPFTPCredentialsRequestBody { }
    [MessageContract(IsWrapped=false)] public class OLPPFTPCredentialsResponse { [MessageBodyMember(Name="OLPPFTPCredentialsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public OLPPFTPCredentialsResponseBody Body; }
    /// <summary>
    /// The result is an ArrayOfString collection, handed back as a list of strings rather than a
    /// typed object.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class OLPPFTPCredentialsResponseBody { [DataMember(Order=0)] public ArrayOfString OLPPFTPCredentialsResult; }
    [MessageContract(IsWrapped=false)] public class isDrawerOpenRequest { [MessageBodyMember(Name="isDrawerOpen", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public isDrawerOpenRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class isDrawerOpenRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        /// <summary>
        /// isDrawerOpen takes an int id and a string d_id after token and auth, and returns a
        /// drawer object, not a bool.
        /// </summary>
        [DataMember(Order=2)] public int id; [DataMember(Order=3)] public string d_id; }
    [MessageContract(IsWrapped=false)] public class isDrawerOpenResponse { [MessageBodyMember(Name="isDrawerOpenResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public isDrawerOpenResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class isDrawerOpenResponseBody { [DataMember(Order=0)] public drawer isDrawerOpenResult; }
    [MessageContract(IsWrapped=false)] public class openDrawerRequest { [MessageBodyMember(Name="openDrawer", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public openDrawerRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class openDrawerRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        /// <summary>
        /// openDrawer sends a drawer object, d, and returns an int, which callers read from
        /// openDrawerResult.
        /// </summary>
        [DataMember(Order=2)] public int id; [DataMember(Order=3)] public drawer d; }
    [MessageContract(IsWrapped=false)] public class openDrawerResponse { [MessageBodyMember(Name="openDrawerResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public openDrawerResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class openDrawerResponseBody { [DataMember(Order=0)] public int openDrawerResult; }
    [MessageContract(IsWrapped=false)] public class closeDrawerRequest { [MessageBodyMember(Name="closeDrawer", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public closeDrawerRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class closeDrawerRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        /// <summary>
        /// closeDrawer names its user field uId, where openDrawer uses id. It also adds a string
        /// recId before the drawer. Element names follow these spellings exactly.
        /// </summary>
        [DataMember(Order=2)] public int uId; [DataMember(Order=3)] public string recId; [DataMember(Order=4)] public drawer d; }
    [MessageContract(IsWrapped=false)] public class closeDrawerResponse { [MessageBodyMember(Name="closeDrawerResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public closeDrawerResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class closeDrawerResponseBody { [DataMember(Order=0)] public bool closeDrawerResult; }
    [MessageContract(IsWrapped=false)] public class getCloseAmtRequest { [MessageBodyMember(Name="getCloseAmt", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getCloseAmtRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getCloseAmtRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        /// <summary>
        /// getCloseAmt takes only recId after the credentials and returns a drawer object in
        /// getCloseAmtResult.
        /// </summary>
        [DataMember(Order=2)] public string recId; }
    [MessageContract(IsWrapped=false)] public class getCloseAmtResponse { [MessageBodyMember(Name="getCloseAmtResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getCloseAmtResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getCloseAmtResponseBody { [DataMember(Order=0)] public drawer getCloseAmtResult; }
    [MessageContract(IsWrapped=false)] public class doScanSearchRequest { [MessageBodyMember(Name="doScanSearch", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public doScanSearchRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class doScanSearchRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        [DataMember(Order=2)] public string acctId; [DataMember(Order=3)] public string year; [DataMember(Order=4)] public bool searchPIA;
        /// <summary>
        /// The scan search passes acctId and year as strings, a searchPIA flag, a SEARCH_TYPES
        /// value and an int pageIndx. An unset pageIndx goes out as 0, and an unset searchPIA goes
        /// out as false.
        /// </summary>
        [DataMember(Order=5)] public SEARCH_TYPES type; [DataMember(Order=6)] public int pageIndx; }
    [MessageContract(IsWrapped=false)] public class doScanSearchResponse { [MessageBodyMember(Name="doScanSearchResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public doScanSearchResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class doScanSearchResponseBody { [DataMember(Order=0)] public searchResults doScanSearchResult; }
    [MessageContract(IsWrapped=false)] public class calculateFeesIntPPRequest { [MessageBodyMember(Name="calculateFeesIntPP", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public calculateFeesIntPPRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class calculateFeesIntPPResponse { [MessageBodyMember(Name="calculateFeesIntPPResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public calculateFeesIntPPResponseBody Body; }
    /// <summary>
    /// The three fee calculations return different types (ppFees, realFees, drainFees), one for
    /// each kind of account.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class calculateFeesIntPPResponseBody { [DataMember(Order=0)] public ppFees calculateFeesIntPPResult; }
    [MessageContract(IsWrapped=false)] public class calculateFeesIntRealRequest { [MessageBodyMember(Name="calculateFeesIntReal", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public calculateFeesIntRealRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class calculateFeesIntRealResponse { [MessageBodyMember(Name="calculateFeesIntRealResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public calculateFeesIntRealResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class calculateFeesIntRealResponseBody { [DataMember(Order=0)] public realFees calculateFeesIntRealResult; }
    [MessageContract(IsWrapped=false)] public class calculateFeesIntDrainageRequest { [MessageBodyMember(Name="calculateFeesIntDrainage", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public calculateFeesIntDrainageRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class calculateFeesIntDrainageResponse { [MessageBodyMember(Name="calculateFeesIntDrainageResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public calculateFeesIntDrainageResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class calculateFeesIntDrainageResponseBody { [DataMember(Order=0)] public drainFees calculateFeesIntDrainageResult; }
    [MessageContract(IsWrapped=false)] public class detailEntitiesRequest { [MessageBodyMember(Name="detailEntities", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public detailEntitiesRequestBody Body; }
    /// <summary>
    /// detailEntities takes an id and an ACCT_TYPES type and returns entityDetails. acctEntities at
    /// 375 has the same inputs and result type, and only the operation name tells them apart.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class detailEntitiesRequestBody { [DataMember(Order=0)] public int id; [DataMember(Order=1)] public ACCT_TYPES type; }
    [MessageContract(IsWrapped=false)] public class detailEntitiesResponse { [MessageBodyMember(Name="detailEntitiesResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public detailEntitiesResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class detailEntitiesResponseBody { [DataMember(Order=0)] public entityDetails detailEntitiesResult; }
    [MessageContract(IsWrapped=false)] public class getAllEntitiesRequest { [MessageBodyMember(Name="getAllEntities", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getAllEntitiesRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getAllEntitiesRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth; }
    [MessageContract(IsWrapped=false)] public class getAllEntitiesResponse { [MessageBodyMember(Name="getAllEntitiesResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getAllEntitiesResponseBody Body; }
    /// <summary>
    /// All entities come back as an ArrayOfEntity. updateAllEntities at 366 sends a whole
    /// ArrayOfEntity back as lent and returns a bool.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getAllEntitiesResponseBody { [DataMember(Order=0)] public ArrayOfEntity getAllEntitiesResult; }
    [MessageContract(IsWrapped=false)] public class updateAllEntitiesRequest { [MessageBodyMember(Name="updateAllEntities", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public updateAllEntitiesRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class updateAllEntitiesRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        [DataMember(Order=2)] public ArrayOfEntity lent; }
    [MessageContract(IsWrapped=false)] public class updateAllEntitiesResponse { [MessageBodyMember(Name="updateAllEntitiesResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public updateAllEntitiesResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class updateAllEntitiesResponseBody { [DataMember(Order=0)] public bool updateAllEntitiesResult; }
    [MessageContract(IsWrapped=false)] public class updateCommissionRatesRequest { [MessageBodyMember(Name="updateCommissionRates", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public updateCommissionRatesRequestBody Body; }
    /// <summary>
    /// updateCommissionRates and extendTaxes at 387 take only token and auth. Nothing in the body
    /// says what to act on, so the service decides that.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class updateCommissionRatesRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth; }
    [MessageContract(IsWrapped=false)] public class updateCommissionRatesResponse { [MessageBodyMember(Name="updateCommissionRatesResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public updateCommissionRatesResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class updateCommissionRatesResponseBody { [DataMember(Order=0)] public bool updateCommissionRatesResult; }
    [MessageContract(IsWrapped=false)] public class acctEntitiesRequest { [MessageBodyMember(Name="acctEntities", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public acctEntitiesRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class acctEntitiesRequestBody { [DataMember(Order=0)] public int id; [DataMember(Order=1)] public ACCT_TYPES type; }
    [MessageContract(IsWrapped=false)] public class acctEntitiesResponse { [MessageBodyMember(Name="acctEntitiesResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public acctEntitiesResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class acctEntitiesResponseBody { [DataMember(Order=0)] public entityDetails acctEntitiesResult; }
    [MessageContract(IsWrapped=false)] public class getCourtOrdersRequest { [MessageBodyMember(Name="getCourtOrders", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getCourtOrdersRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getCourtOrdersRequestBody { [DataMember(Order=0)] public int id; }
    [MessageContract(IsWrapped=false)] public class getCourtOrdersResponse { [MessageBodyMember(Name="getCourtOrdersResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getCourtOrdersResponseBody Body; }
    /// <summary>
    /// Court orders for an int id come back as a courtList object.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getCourtOrdersResponseBody { [DataMember(Order=0)] public courtList getCourtOrdersResult; }
    [MessageContract(IsWrapped=false)] public class miscTypesRequest { [MessageBodyMember(Name="miscTypes", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public miscTypesRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class miscTypesRequestBody { }
    [MessageContract(IsWrapped=false)] public class miscTypesResponse { [MessageBodyMember(Name="miscTypesResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public miscTypesResponseBody Body; }
    /// <summary>
    /// miscTypes takes no input and returns an ArrayOfMiscType collection.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class miscTypesResponseBody { [DataMember(Order=0)] public ArrayOfMiscType miscTypesResult; }
    [MessageContract(IsWrapped=false)] public class extendTaxesRequest { [MessageBodyMember(Name="extendTaxes", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public extendTaxesRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class extendTaxesRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth; }
    [MessageContract(IsWrapped=false)] public class extendTaxesResponse { [MessageBodyMember(Name="extendTaxesResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public extendTaxesResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class extendTaxesResponseBody { [DataMember(Order=0)] public bool extendTaxesResult; }
    [MessageContract(IsWrapped=false)] public class transSearchRequest { [MessageBodyMember(Name="transSearch", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public transSearchRequestBody Body; }
    /// <summary>
    /// transSearch takes tranId as a string, while acctsFromTrans at 399 takes tranId as an int.
    /// Values have to be converted between the two calls.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class transSearchRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        [DataMember(Order=2)] public string tranId; }
    [MessageContract(IsWrapped=false)] public class transSearchResponse { [MessageBodyMember(Name="transSearchResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public transSearchResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class transSearchResponseBody { [DataMember(Order=0)] public ArrayOfTransaction transSearchResult; }
    [MessageContract(IsWrapped=false)] public class transEditRequest { [MessageBodyMember(Name="transEdit", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public transEditRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class transEditResponse { [MessageBodyMember(Name="transEditResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public transEditResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class transEditResponseBody { [DataMember(Order=0)] public bool transEditResult; }
    [MessageContract(IsWrapped=false)] public class acctsFromTransRequest { [MessageBodyMember(Name="acctsFromTrans", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public acctsFromTransRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class acctsFromTransRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        [DataMember(Order=2)] public int tranId; }
    [MessageContract(IsWrapped=false)] public class acctsFromTransResponse { [MessageBodyMember(Name="acctsFromTransResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public acctsFromTransResponseBody Body; }
    /// <summary>
    /// The accounts on a transaction come back as refundRecs items. Each one carries prevRefunded,
    /// datePd and origDrawer, which describe its earlier payment.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class acctsFromTransResponseBody { [DataMember(Order=0)] public ArrayOfRefundRecs acctsFromTransResult; }
    [MessageContract(IsWrapped=false)] public class getOpenDrawerIDsRequest { [MessageBodyMember(Name="getOpenDrawerIDs", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getOpenDrawerIDsRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getOpenDrawerIDsRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth; }
    [MessageContract(IsWrapped=false)] public class getOpenDrawerIDsResponse { [MessageBodyMember(Name="getOpenDrawerIDsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getOpenDrawerIDsResponseBody Body; }
    /// <summary>
    /// Both drawer-ID queries (open here, all at 410) return plain string lists and take only token
    /// and auth.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getOpenDrawerIDsResponseBody { [DataMember(Order=0)] public ArrayOfString getOpenDrawerIDsResult; }
    [MessageContract(IsWrapped=false)] public class getAllDrawerIDsRequest { [MessageBodyMember(Name="getAllDrawerIDs", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getAllDrawerIDsRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getAllDrawerIDsRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth; }
    [MessageContract(IsWrapped=false)] public class getAllDrawerIDsResponse { [MessageBodyMember(Name="getAllDrawerIDsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getAllDrawerIDsResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getAllDrawerIDsResponseBody { [DataMember(Order=0)] public ArrayOfString getAllDrawerIDsResult; }
    [MessageContract(IsWrapped=false)] public class createRefundRequest { [MessageBodyMember(Name="createRefund", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public createRefundRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class createRefundResponse { [MessageBodyMember(Name="createRefundResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public createRefundResponseBody Body; }
    /// <summary>
    /// Refund creation returns a long rather than an int, as does refundAccount at 418, so callers
    /// must hold the result in a 64-bit value.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class createRefundResponseBody { [DataMember(Order=0)] public long createRefundResult; }
    [MessageContract(IsWrapped=false)] public class refundAccountRequest { [MessageBodyMember(Name="refundAccount", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public refundAccountRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class refundAccountRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        /// <summary>
        /// refundAccount sends a detailID and a refund object r. The refund carries its own user,
        /// amounts and dates.
        /// </summary>
        [DataMember(Order=2)] public int detailID; [DataMember(Order=3)] public refund r; }
    [MessageContract(IsWrapped=false)] public class refundAccountResponse { [MessageBodyMember(Name="refundAccountResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public refundAccountResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class refundAccountResponseBody { [DataMember(Order=0)] public long refundAccountResult; }
    [MessageContract(IsWrapped=false)] public class createPIABillsRequest { [MessageBodyMember(Name="createPIABills", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public createPIABillsRequestBody Body; }
    /// <summary>
    /// The bill run takes taxyear as an int and returns a string result. createMerchantLicenseBills
    /// at 428 has the same shape.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class createPIABillsRequestBody { [DataMember(Order=0)] public int taxyear; }
    [MessageContract(IsWrapped=false)] public class createPIABillsResponse { [MessageBodyMember(Name="createPIABillsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public createPIABillsResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class createPIABillsResponseBody { [DataMember(Order=0)] public string createPIABillsResult; }
    [MessageContract(IsWrapped=false)] public class createPIABillSingleRequest { [MessageBodyMember(Name="createPIABillSingle", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public createPIABillSingleRequestBody Body; }
    /// <summary>
    /// createPIABillSingle sends a whole acctDetails object as a, rather than an id, and returns a
    /// string.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class createPIABillSingleRequestBody { [DataMember(Order=0)] public acctDetails a; }
    [MessageContract(IsWrapped=false)] public class createPIABillSingleResponse { [MessageBodyMember(Name="createPIABillSingleResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public createPIABillSingleResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class createPIABillSingleResponseBody { [DataMember(Order=0)] public string createPIABillSingleResult; }
    [MessageContract(IsWrapped=false)] public class createMerchantLicenseBillsRequest { [MessageBodyMember(Name="createMerchantLicenseBills", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public createMerchantLicenseBillsRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class createMerchantLicenseBillsRequestBody { [DataMember(Order=0)] public int taxyear; }
    [MessageContract(IsWrapped=false)] public class createMerchantLicenseBillsResponse { [MessageBodyMember(Name="createMerchantLicenseBillsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public createMerchantLicenseBillsResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class createMerchantLicenseBillsResponseBody { [DataMember(Order=0)] public string createMerchantLicenseBillsResult; }
    [MessageContract(IsWrapped=false)] public class updatePIAValuationRequest { [MessageBodyMember(Name="updatePIAValuation", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public updatePIAValuationRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class updatePIAValuationResponse { [MessageBodyMember(Name="updatePIAValuationResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public updatePIAValuationResponseBody Body; }
    /// <summary>
    /// The valuation update returns a decimal in updatePIAValuationResult, not a success flag.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class updatePIAValuationResponseBody { [DataMember(Order=0)] public decimal updatePIAValuationResult; }
    [MessageContract(IsWrapped=false)] public class getPiaRefundInfoRequest { [MessageBodyMember(Name="getPiaRefundInfo", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getPiaRefundInfoRequestBody Body; }
    /// <summary>
    /// getPiaRefundInfo takes an int taxyear and an int paymentnum, and returns a piaRefundInfo.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getPiaRefundInfoRequestBody { [DataMember(Order=0)] public int taxyear; [DataMember(Order=1)] public int paymentnum; }
    [MessageContract(IsWrapped=false)] public class getPiaRefundInfoResponse { [MessageBodyMember(Name="getPiaRefundInfoResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getPiaRefundInfoResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getPiaRefundInfoResponseBody { [DataMember(Order=0)] public piaRefundInfo getPiaRefundInfoResult; }
    [MessageContract(IsWrapped=false)] public class refundUnpaidPIAAccountsRequest { [MessageBodyMember(Name="refundUnpaidPIAAccounts", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public refundUnpaidPIAAccountsRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class refundUnpaidPIAAccountsResponse { [MessageBodyMember(Name="refundUnpaidPIAAccountsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public refundUnpaidPIAAccountsResponseBody Body; }
    /// <summary>
    /// refundUnpaidPIAAccounts returns an int result.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class refundUnpaidPIAAccountsResponseBody { [DataMember(Order=0)] public int refundUnpaidPIAAccountsResult; }
    [MessageContract(IsWrapped=false)] public class getOutlawPPInfoRequest { [MessageBodyMember(Name="getOutlawPPInfo", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getOutlawPPInfoRequestBody Body; }
    /// <summary>
    /// The outlawed-account queries for personal property (here) and real property (446) take only
    /// an int taxyear. Both return outlawedAcctsInfo.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getOutlawPPInfoRequestBody { [DataMember(Order=0)] public int taxyear; }
    [MessageContract(IsWrapped=false)] public class getOutlawPPInfoResponse { [MessageBodyMember(Name="getOutlawPPInfoResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getOutlawPPInfoResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getOutlawPPInfoResponseBody { [DataMember(Order=0)] public outlawedAcctsInfo getOutlawPPInfoResult; }
    [MessageContract(IsWrapped=false)] public class getOutlawRealInfoRequest { [MessageBodyMember(Name="getOutlawRealInfo", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getOutlawRealInfoRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getOutlawRealInfoRequestBody { [DataMember(Order=0)] public int taxyear; }
    [MessageContract(IsWrapped=false)] public class getOutlawRealInfoResponse { [MessageBodyMember(Name="getOutlawRealInfoResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getOutlawRealInfoResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getOutlawRealInfoResponseBody { [DataMember(Order=0)] public outlawedAcctsInfo getOutlawRealInfoResult; }
    [MessageContract(IsWrapped=false)] public class taxsalemanager_searchMiscBillsRequest { [MessageBodyMember(Name="taxsalemanager_searchMiscBills", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public taxsalemanager_searchMiscBillsRequestBody Body; }
    /// <summary>
    /// The misc-bill search takes an int miscTypeID and a string acctIDprefix. Its results are an
    /// ArrayOfSearchItem, not the searchResults type the other searches use.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class taxsalemanager_searchMiscBillsRequestBody { [DataMember(Order=0)] public int miscTypeID;
        [DataMember(Order=1)] public string acctIDprefix; }
    [MessageContract(IsWrapped=false)] public class taxsalemanager_searchMiscBillsResponse { [MessageBodyMember(Name="taxsalemanager_searchMiscBillsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public taxsalemanager_searchMiscBillsResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class taxsalemanager_searchMiscBillsResponseBody {
        [DataMember(Order=0)] public ArrayOfSearchItem taxsalemanager_searchMiscBillsResult; }
    [MessageContract(IsWrapped=false)] public class taxsalemanager_deleteSelectedMiscBillsRequest { [MessageBodyMember(Name="taxsalemanager_deleteSelectedMiscBills", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public taxsalemanager_deleteSelectedMiscBillsRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class taxsalemanager_deleteSelectedMiscBillsRequestBody { [DataMember(Order=0)] public int miscTypeID;
        /// <summary>
        /// The delete sends the chosen detail IDs as an ArrayOfInt, whose items are serialized
        /// under the element name "int". Its response body at 459 is empty, so the caller gets no
        /// count of deleted bills.
        /// </summary>
        [DataMember(Order=1)] public ArrayOfInt detailIDs; }
    [MessageContract(IsWrapped=false)] public class taxsalemanager_deleteSelectedMiscBillsResponse { [MessageBodyMember(Name="taxsalemanager_deleteSelectedMiscBillsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public taxsalemanager_deleteSelectedMiscBillsResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class taxsalemanager_deleteSelectedMiscBillsResponseBody { }
    [MessageContract(IsWrapped=false)] public class taxsale_getTaxSaleProgressRequest { [MessageBodyMember(Name="taxsale_getTaxSaleProgress", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public taxsale_getTaxSaleProgressRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class taxsale_getTaxSaleProgressRequestBody { }
    [MessageContract(IsWrapped=false)] public class taxsale_getTaxSaleProgressResponse { [MessageBodyMember(Name="taxsale_getTaxSaleProgressResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public taxsale_getTaxSaleProgressResponseBody Body; }
    /// <summary>
    /// Tax sale progress comes back as a TaxSaleState holding an array of TaxSaleInfoLine phases.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class taxsale_getTaxSaleProgressResponseBody { [DataMember(Order=0)] public TaxSaleState taxsale_getTaxSaleProgressResult; }
    [MessageContract(IsWrapped=false)] public class taxsale_getTaxSaleBiddersRequest { [MessageBodyMember(Name="taxsale_getTaxSaleBidders", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public taxsale_getTaxSaleBiddersRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class taxsale_getTaxSaleBiddersRequestBody { }
    [MessageContract(IsWrapped=false)] public class taxsale_getTaxSaleBiddersResponse { [MessageBodyMember(Name="taxsale_getTaxSaleBiddersResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public taxsale_getTaxSaleBiddersResponseBody Body; }
    /// <summary>
    /// The bidders result is a plain TaxSaleBiddersDto array rather than a named ArrayOf collection
    /// class. saveTaxSaleBidders at 469 sends the same array type back.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class taxsale_getTaxSaleBiddersResponseBody { [DataMember(Order=0)] public TaxSaleBiddersDto[] taxsale_getTaxSaleBiddersResult; }
    [MessageContract(IsWrapped=false)] public class taxsale_saveTaxSaleBiddersRequest { [MessageBodyMember(Name="taxsale_saveTaxSaleBidders", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public taxsale_saveTaxSaleBiddersRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class taxsale_saveTaxSaleBiddersRequestBody { [DataMember(Order=0)] public TaxSaleBiddersDto[] bidders; }
    [MessageContract(IsWrapped=false)] public class taxsale_saveTaxSaleBiddersResponse { [MessageBodyMember(Name="taxsale_saveTaxSaleBiddersResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public taxsale_saveTaxSaleBiddersResponseBody Body; }
    /// <summary>
    /// Saving bidders returns an int in taxsale_saveTaxSaleBiddersResult.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class taxsale_saveTaxSaleBiddersResponseBody { [DataMember(Order=0)] public int taxsale_saveTaxSaleBiddersResult; }
    [MessageContract(IsWrapped=false)] public class taxsale_getCertificateNumberRequest { [MessageBodyMember(Name="taxsale_getCertificateNumber", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public taxsale_getCertificateNumberRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class taxsale_getCertificateNumberRequestBody { }
    [MessageContract(IsWrapped=false)] public class taxsale_getCertificateNumberResponse { [MessageBodyMember(Name="taxsale_getCertificateNumberResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public taxsale_getCertificateNumberResponseBody Body; }
    /// <summary>
    /// The certificate number is read as a string but saved at 477 as an int, so callers parse the
    /// string before sending it back.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class taxsale_getCertificateNumberResponseBody { [DataMember(Order=0)] public string taxsale_getCertificateNumberResult; }
    [MessageContract(IsWrapped=false)] public class taxsale_saveCertificateNumberRequest { [MessageBodyMember(Name="taxsale_saveCertificateNumber", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public taxsale_saveCertificateNumberRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class taxsale_saveCertificateNumberRequestBody { [DataMember(Order=0)] public int number; }
    [MessageContract(IsWrapped=false)] public class taxsale_saveCertificateNumberResponse { [MessageBodyMember(Name="taxsale_saveCertificateNumberResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public taxsale_saveCertificateNumberResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class taxsale_saveCertificateNumberResponseBody { [DataMember(Order=0)] public string taxsale_saveCertificateNumberResult; }
    [MessageContract(IsWrapped=false)] public class debug_markAcctPaidRequest { [MessageBodyMember(Name="debug_markAcctPaid", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public debug_markAcctPaidRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class debug_markAcctPaidRequestBody { [DataMember(Order=0)] public string token; [DataMember(Order=1)] public string auth;
        /// <summary>
        /// The debug calls send token, auth and a detailID. debug_markVehiclesOnLastTrans at 486
        /// adds a transID, and both return a bool.
        /// </summary>
        [DataMember(Order=2)] public int detailID; }
    [MessageContract(IsWrapped=false)] public class debug_markAcctPaidResponse { [MessageBodyMember(Name="debug_markAcctPaidResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public debug_markAcctPaidResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class debug_markAcctPaidResponseBody { [DataMember(Order=0)] public bool debug_markAcctPaidResult; }
    [MessageContract(IsWrapped=false)] public class debug_markVehiclesOnLastTransRequest { [MessageBodyMember(Name="debug_markVehiclesOnLastTrans", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public debug_markVehiclesOnLastTransRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class debug_markVehiclesOnLastTransRequestBody { [DataMember(Order=0)] public string token;
        [DataMember(Order=1)] public string auth; [DataMember(Order=2)] public int detailID; [DataMember(Order=3)] public int transID; }
    [MessageContract(IsWrapped=false)] public class debug_markVehiclesOnLastTransResponse { [MessageBodyMember(Name="debug_markVehiclesOnLastTransResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public debug_markVehiclesOnLastTransResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class debug_markVehiclesOnLastTransResponseBody { [DataMember(Order=0)] public bool debug_markVehiclesOnLastTransResult; }
    [MessageContract(IsWrapped=false)] public class getLogRequest { [MessageBodyMember(Name="getLog", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getLogRequestBody Body; }
    /// <summary>
    /// date is a non-nullable DateTime. If the caller never sets it, DateTime's default value (the
    /// year 1, January 1) is sent. The same holds for the date fields at 495, 499, 503 and 507.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class getLogRequestBody { [DataMember(Order=0)] public System.DateTime date; }
    [MessageContract(IsWrapped=false)] public class getLogResponse { [MessageBodyMember(Name="getLogResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public getLogResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class getLogResponseBody { [DataMember(Order=0)] public ArrayOfLog getLogResult; }
    [MessageContract(IsWrapped=false)] public class PPGetUnpaidAccountsRequest { [MessageBodyMember(Name="PPGetUnpaidAccounts", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public PPGetUnpaidAccountsRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class PPGetUnpaidAccountsRequestBody { [DataMember(Order=0)] public System.DateTime date; }
    [MessageContract(IsWrapped=false)] public class PPGetUnpaidAccountsResponse { [MessageBodyMember(Name="PPGetUnpaidAccountsResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public PPGetUnpaidAccountsResponseBody Body; }
    /// <summary>
    /// The date-driven exports (unpaid accounts, paid vehicles in two variants, unpaid real) each
    /// return their output as one string rather than a typed list.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class PPGetUnpaidAccountsResponseBody { [DataMember(Order=0)] public string PPGetUnpaidAccountsResult; }
    [MessageContract(IsWrapped=false)] public class DMVGetPaidVehiclesRequest { [MessageBodyMember(Name="DMVGetPaidVehicles", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public DMVGetPaidVehiclesRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class DMVGetPaidVehiclesRequestBody { [DataMember(Order=0)] public System.DateTime date; }
    [MessageContract(IsWrapped=false)] public class DMVGetPaidVehiclesResponse { [MessageBodyMember(Name="DMVGetPaidVehiclesResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public DMVGetPaidVehiclesResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class DMVGetPaidVehiclesResponseBody { [DataMember(Order=0)] public string DMVGetPaidVehiclesResult; }
    [MessageContract(IsWrapped=false)] public class DMVGetPaidVehiclesWeldaniaRequest { [MessageBodyMember(Name="DMVGetPaidVehiclesWeldania", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public DMVGetPaidVehiclesWeldaniaRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class DMVGetPaidVehiclesWeldaniaRequestBody { [DataMember(Order=0)] public System.DateTime date; }
    [MessageContract(IsWrapped=false)] public class DMVGetPaidVehiclesWeldaniaResponse { [MessageBodyMember(Name="DMVGetPaidVehiclesWeldaniaResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public DMVGetPaidVehiclesWeldaniaResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class DMVGetPaidVehiclesWeldaniaResponseBody { [DataMember(Order=0)] public string DMVGetPaidVehiclesWeldaniaResult; }
    [MessageContract(IsWrapped=false)] public class GetUnpaidRealRequest { [MessageBodyMember(Name="GetUnpaidReal", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public GetUnpaidRealRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class GetUnpaidRealRequestBody { [DataMember(Order=0)] public System.DateTime date; }
    [MessageContract(IsWrapped=false)] public class GetUnpaidRealResponse { [MessageBodyMember(Name="GetUnpaidRealResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public GetUnpaidRealResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class GetUnpaidRealResponseBody { [DataMember(Order=0)] public string GetUnpaidRealResult; }
    [MessageContract(IsWrapped=false)] public class RSYNCRequest { [MessageBodyMember(Name="RSYNC", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public RSYNCRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class RSYNCRequestBody { }
    [MessageContract(IsWrapped=false)] public class RSYNCResponse { [MessageBodyMember(Name="RSYNCResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public RSYNCResponseBody Body; }
    /// <summary>
    /// RSYNC takes no input and returns a string. RSYNCDatabase at 515 adds a string
    /// connectionName.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class RSYNCResponseBody { [DataMember(Order=0)] public string RSYNCResult; }
    [MessageContract(IsWrapped=false)] public class RSYNCDatabaseRequest { [MessageBodyMember(Name="RSYNCDatabase", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public RSYNCDatabaseRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class RSYNCDatabaseRequestBody { [DataMember(Order=0)] public string connectionName; }
    [MessageContract(IsWrapped=false)] public class RSYNCDatabaseResponse { [MessageBodyMember(Name="RSYNCDatabaseResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public RSYNCDatabaseResponseBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class RSYNCDatabaseResponseBody { [DataMember(Order=0)] public string RSYNCDatabaseResult; }
    [MessageContract(IsWrapped=false)] public class setBankruptcyOnBillRequest { [MessageBodyMember(Name="setBankruptcyOnBill", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public setBankruptcyOnBillRequestBody Body; }
    [MessageContract(IsWrapped=false)] public class setBankruptcyOnBillResponse { [MessageBodyMember(Name="setBankruptcyOnBillResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public setBankruptcyOnBillResponseBody Body; }
    /// <summary>
    /// setBankruptcyOnBill returns a bool.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class setBankruptcyOnBillResponseBody { [DataMember(Order=0)] public bool setBankruptcyOnBillResult; }
    [MessageContract(IsWrapped=false)] public class trxGetPDFReportListRequest { [MessageBodyMember(Name="trxGetPDFReportList", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public trxGetPDFReportListRequestBody Body; }
    [DataContract(Namespace=Wsdl.Tns)] public class trxGetPDFReportListRequestBody { }
    [MessageContract(IsWrapped=false)] public class trxGetPDFReportListResponse { [MessageBodyMember(Name="trxGetPDFReportListResponse", Namespace=Wsdl.Tns), XmlElement(Namespace=Wsdl.Tns)] public trxGetPDFReportListResponseBody Body; }
    /// <summary>
    /// The PDF report list takes no input and returns an ArrayOfPdfPrintInfo.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class trxGetPDFReportListResponseBody { [DataMember(Order=0)] public ArrayOfPdfPrintInfo trxGetPDFReportListResult; }
    /// <summary>
    /// The EnumMember attributes have no Value, so each member's own name (PAYMENT, REFUND,
    /// CONVERTEDREFUND) is the text written for it. Renaming a member changes the XML text, and the
    /// other side can no longer match it. An unset TRANS_TYPES field sends PAYMENT, because PAYMENT
    /// is the zero member.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public enum TRANS_TYPES { [EnumMember] PAYMENT, [EnumMember] REFUND, [EnumMember] CONVERTEDREFUND }
    /// <summary>
    /// The data types from here down have DataMember without Order. DataContractSerializer writes
    /// such members alphabetically, while XmlSerializer keeps declaration order, so inserting a
    /// field in the middle changes the sequence under XmlSerializer. None of these classes declares
    /// a constructor, which leaves XmlSerializer the implicit public parameterless one it needs to
    /// create them.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class TaxSaleInfoLine { [DataMember] public int id; [DataMember] public int taxyear; [DataMember] public int phase;
        [DataMember] public string desc; [DataMember] public System.DateTime date; [DataMember] public decimal value; [DataMember] public bool added; }
    /// <summary>
    /// A drainage line item holds a description, an acre count and a total, all for one parcelID.
    /// drainageAcct.drainageRecords holds these items.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class drainageLineItem { [DataMember] public int parcelID; [DataMember] public string desc; [DataMember] public decimal acre;
        [DataMember] public decimal total; }
    /// <summary>
    /// Each PIA refund pairs a detailID with a decimal total. piaRefundInfo.refunds holds these.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class piaRefund { [DataMember] public int detailID; [DataMember] public decimal total; }
    /// <summary>
    /// drainageCode has three decimal rate fields: chargePerAcre, assessedPercent and
    /// minimumCharge. Any charge computed from them is worked out by the service, not by this type.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class drainageCode { [DataMember] public int id; [DataMember] public string code; [DataMember] public string name;
        [DataMember] public decimal chargePerAcre; [DataMember] public decimal assessedPercent; [DataMember] public decimal minimumCharge; }
    /// <summary>
    /// assessedBenefit is an int while deedAcres and amt_due are decimals. The fractional values
    /// are kept only in the decimal fields.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class drainageDetailRecord { [DataMember] public int detailID; [DataMember] public int drainageID;
        [DataMember] public decimal deedAcres; [DataMember] public int assessedBenefit; [DataMember] public decimal amt_due; }
    /// <summary>
    /// An entityYear pairs an int year with a decimal rate.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class entityYear { [DataMember] public int year; [DataMember] public decimal rate; }
    /// <summary>
    /// lender carries active and deleteable flags that default to false, so a lender built on the
    /// client side is inactive and not deleteable unless both are set.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class lender { [DataMember] public int id; [DataMember] public string code; [DataMember] public string name;
        [DataMember] public bool active; [DataMember] public bool deleteable; }
    /// <summary>
    /// A log entry holds the user name, message text and timestamp. getLog returns a list of these.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class log { [DataMember] public string uName; [DataMember] public string message; [DataMember] public System.DateTime date; }
    /// <summary>
    /// miscRec holds its type as an int, while postAcctDetails uses the ACCT_TYPES enum, so the two
    /// are not interchangeable when building payments.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class miscRec { [DataMember] public int acctId; [DataMember] public int taxyear; [DataMember] public string name;
        [DataMember] public string address; [DataMember] public string city; [DataMember] public string state; [DataMember] public string zip;
        [DataMember] public int detailId; [DataMember] public int miscId; [DataMember] public int type; [DataMember] public string notes; [DataMember] public decimal amt; }
    /// <summary>
    /// postAcctDetails splits one account's payment into separate decimal parts (clerk, collection,
    /// interest, commission, pubcost, lf, cityStkr, merch) alongside amt. overrided is an int, not
    /// a bool.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class postAcctDetails { [DataMember] public int id; [DataMember] public ACCT_TYPES type; [DataMember] public int detailId;
        [DataMember] public int year; [DataMember] public decimal amt; [DataMember] public decimal clerk; [DataMember] public decimal collection;
        [DataMember] public decimal interest; [DataMember] public decimal commission; [DataMember] public decimal pubcost; [DataMember] public decimal lf;
        [DataMember] public decimal cityStkr; [DataMember] public decimal merch; [DataMember] public string parcel; [DataMember] public bool protest;
        [DataMember] public bool partialPayment; [DataMember] public int overrided; }
    /// <summary>
    /// refundRecs describes one earlier payment that can be refunded. prevRefunded marks whether it
    /// has already been refunded, and datePd and origDrawer record when and where it was paid.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class refundRecs { [DataMember] public int acctId; [DataMember] public ACCT_TYPES type; [DataMember] public int taxyear;
        [DataMember] public string acctName; [DataMember] public string details; [DataMember] public int detId; [DataMember] public decimal total;
        [DataMember] public bool prevRefunded; [DataMember] public System.DateTime datePd; [DataMember] public string origDrawer; }
    [DataContract(Namespace=Wsdl.Tns)] public class tif { [DataMember] public int id; [DataMember] public string name; }
    /// <summary>
    /// TaxSaleBiddersDto carries the bidder's name, address and an enabled flag, which defaults to
    /// false when a bidder is built on the client side.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class TaxSaleBiddersDto { [DataMember] public int id; [DataMember] public int number; [DataMember] public int TaxSaleYear;
        [DataMember] public string bidderName; [DataMember] public string bidderICO; [DataMember] public string bidderAddress; [DataMember] public string bidderCity;
        [DataMember] public string bidderState; [DataMember] public string bidderZip; [DataMember] public bool enabled; }
    /// <summary>
    /// TaxSaleState wraps only the phases array.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class TaxSaleState { [DataMember] public TaxSaleInfoLine[] phases; }
    /// <summary>
    /// acctDetails stores its type as an int, not ACCT_TYPES. addOnDate is a non-nullable DateTime,
    /// so an account built without it carries DateTime's default value. The two flags mark
    /// pay-in-advance and merchant-license accounts.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class acctDetails { [DataMember] public int id; [DataMember] public int taxyear; [DataMember] public int type;
        [DataMember] public string name; [DataMember] public string ico; [DataMember] public string addr1; [DataMember] public string addr2;
        [DataMember] public string city; [DataMember] public string state; [DataMember] public string zip; [DataMember] public string note;
        [DataMember] public string email; [DataMember] public System.DateTime addOnDate; [DataMember] public bool payinadvanceAcct;
        [DataMember] public bool merchantLicenseAcct; }
    /// <summary>
    /// detailInfo keeps base and current values for res, ag and comm as separate ints. cidTotal
    /// appears here and also on parcelDetail, so the two copies can hold different numbers.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class detailInfo { [DataMember] public int id; [DataMember] public int res_base; [DataMember] public int ag_base;
        [DataMember] public int comm_base; [DataMember] public string note; [DataMember] public string taxsale; [DataMember] public decimal cidFee1;
        [DataMember] public decimal cidFee2; [DataMember] public decimal cidTotal; [DataMember] public int res_val; [DataMember] public int ag_val;
        [DataMember] public int comm_val; }
    /// <summary>
    /// The IDs in drainageAcct are longs, while the request bodies that take a detailID or parcelID
    /// use ints. drainageRecords is a plain drainageLineItem array, and newacct and pdfull are
    /// bools that default to false.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class drainageAcct { [DataMember] public long acctID; [DataMember] public string a_name; [DataMember] public string a_ico;
        [DataMember] public string a_addr1; [DataMember] public string a_addr2; [DataMember] public string a_city; [DataMember] public string a_state;
        [DataMember] public string a_zip; [DataMember] public string a_comment; [DataMember] public int p_taxyear; [DataMember] public long drainageID;
        [DataMember] public long parcelID; [DataMember] public string parcelNum; [DataMember] public long detailID; [DataMember] public bool newacct;
        [DataMember] public bool pdfull; [DataMember] public decimal totalDue; [DataMember] public drainageLineItem[] drainageRecords; }
    /// <summary>
    /// entityDetails pairs an entity array with a name.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class entityDetails { [DataMember] public entity[] ents; [DataMember] public string name; }
    /// <summary>
    /// inquiryAcct holds the account's contact fields, township, an int account number and an
    /// ACCT_TYPES type. piaAcct flags pay-in-advance accounts.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class inquiryAcct { [DataMember] public string name; [DataMember] public string ico; [DataMember] public string address;
        [DataMember] public string address2; [DataMember] public string city; [DataMember] public string state; [DataMember] public string zip;
        [DataMember] public string township; [DataMember] public int account; [DataMember] public ACCT_TYPES type; [DataMember] public System.DateTime addOnDate;
        [DataMember] public string note; [DataMember] public bool piaAcct; }
    /// <summary>
    /// valid tells whether parcel and acctId hold a real match. It defaults to false, so a reply
    /// without it reads as no match.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class inquiryParcelSearch { [DataMember] public string parcel; [DataMember] public string acctId;
        [DataMember] public bool valid; }
    /// <summary>
    /// One inquiryResult holds a single acct together with arrays for each record kind: real,
    /// personal, levee (drainageAcct) and misc. A given inquiry may fill only some of them.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class inquiryResult { [DataMember] public inquiryAcct acct; [DataMember] public realRec[] realRecords;
        [DataMember] public persRecList[] persRecords; [DataMember] public drainageAcct[] leveeRecords; [DataMember] public miscRec[] miscRecords; }
    /// <summary>
    /// Outlawed-account info holds a count, a decimal refund total and a ppFees breakdown in amt.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class outlawedAcctsInfo { [DataMember] public int outlawCount; [DataMember] public decimal totalRefund;
        [DataMember] public ppFees amt; }
    /// <summary>
    /// parcelDetail joins a parcelInfo (p) and a detailInfo (d) under one uid, with its own
    /// cidTotal beside them.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class parcelDetail { [DataMember] public int uid; [DataMember] public decimal cidTotal; [DataMember] public parcelInfo p;
        [DataMember] public detailInfo d; }
    [DataContract(Namespace=Wsdl.Tns)] public class parcelInfo { [DataMember] public int uid; [DataMember] public string parcel;
        /// <summary>
        /// tifsId and lenderCode are nullable ints, so a parcel can have no TIF or lender. When
        /// null they are sent as nil elements rather than as 0, unlike the plain int fields around
        /// them.
        /// </summary>
        [DataMember] public string formattedParcel; [DataMember] public int taxYear; [DataMember] public int? tifsId; [DataMember] public int? lenderCode;
        [DataMember] public decimal deedacre; [DataMember] public string propadd; [DataMember] public string legdesc1; [DataMember] public string legdesc2;
        [DataMember] public string sec; [DataMember] public string twn; [DataMember] public string rng; [DataMember] public string situsAddr;
        [DataMember] public string situsDir; [DataMember] public string situsStreet; [DataMember] public string situsSuffix; }
    /// <summary>
    /// paymentInfo lists each charge part of a payment as its own decimal, with total and
    /// totalValuation at the end. The int valuation fields resVal, agVal, comVal and ppVal hold
    /// whole numbers only.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class paymentInfo { [DataMember] public ACCT_TYPES type; [DataMember] public decimal baseAmt;
        [DataMember] public decimal surtax; [DataMember] public decimal interest; [DataMember] public decimal surinterest; [DataMember] public decimal clerkFee;
        [DataMember] public decimal collectorFee; [DataMember] public decimal commission; [DataMember] public decimal latefilepenalty;
        [DataMember] public decimal cityStkr; [DataMember] public decimal cityStkrPenalty; [DataMember] public decimal merch; [DataMember] public decimal pubcost;
        [DataMember] public int entcode; [DataMember] public int resVal; [DataMember] public int agVal; [DataMember] public int comVal; [DataMember] public int ppVal;
        [DataMember] public decimal total; [DataMember] public decimal totalValuation; }
    /// <summary>
    /// perspropDetail holds value as an int, and type as a string rather than ACCT_TYPES.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class perspropDetail { [DataMember] public int uid; [DataMember] public string parcel; [DataMember] public string type;
        [DataMember] public int year; [DataMember] public string make; [DataMember] public string descrip; [DataMember] public int value;
        [DataMember] public string lookup; [DataMember] public string code; }
    /// <summary>
    /// piaRefundInfo holds refundCount, totalRefund, a refunds array and a separate int array,
    /// detailIDs.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class piaRefundInfo { [DataMember] public int refundCount; [DataMember] public decimal totalRefund;
        [DataMember] public piaRefund[] refunds; [DataMember] public int[] detailIDs; }
    [DataContract(Namespace=Wsdl.Tns)] public class postPaymentResult { [DataMember] public int transID; [DataMember] public string message; }
    /// <summary>
    /// refund splits the amount into check (refChkAmt), charge (refChrgAmt) and cash (refCashAmt)
    /// parts plus a refTotalAmt. It has two non-nullable DateTime fields and carries the acting
    /// user as refUser.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class refund { [DataMember] public int id; [DataMember] public System.DateTime refundDate;
        [DataMember] public System.DateTime postDate; [DataMember] public string refDrawer; [DataMember] public decimal refChkAmt; [DataMember] public decimal refChrgAmt;
        [DataMember] public decimal refCashAmt; [DataMember] public decimal refTotalAmt; [DataMember] public string refNote; [DataMember] public user refUser; }
    /// <summary>
    /// resolvedAccount reports success, total, a message and refundTransactionID. success defaults
    /// to false when the element is missing.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class resolvedAccount { [DataMember] public bool success; [DataMember] public decimal total;
        [DataMember] public string message; [DataMember] public int refundTransactionID; }
    /// <summary>
    /// searchResults wraps the result array with an int searchNum.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class searchResults { [DataMember] public searchItem[] results; [DataMember] public int searchNum; }
    /// <summary>
    /// transactList holds one tax year's category totals as decimals, a vehicle count (vehCount)
    /// and the transactions array. Its transactions field is a plain array, while transSearch
    /// returns the ArrayOfTransaction collection.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class transactList { [DataMember] public int taxyear; [DataMember] public decimal latePen;
        [DataMember] public decimal crtLatePen; [DataMember] public decimal merchLic; [DataMember] public decimal crtMerch; [DataMember] public decimal vehFees;
        [DataMember] public int vehCount; [DataMember] public decimal crtVehFees; [DataMember] public decimal pubcost; [DataMember] public decimal fees;
        [DataMember] public decimal court; [DataMember] public decimal payments; [DataMember] public decimal total; [DataMember] public decimal origTax;
        [DataMember] public decimal drainage; [DataMember] public transaction[] transactions; }
    /// <summary>
    /// postDate is a non-nullable DateTime, but calcDate is nullable, so only calcDate can be sent
    /// as nil. A payment can split across check1, check2, cash and credit, and the change is kept
    /// beside amt.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class transaction { [DataMember] public TRANS_TYPES type; [DataMember] public System.DateTime postDate;
        [DataMember] public System.DateTime? calcDate; [DataMember] public int transId; [DataMember] public string drawer; [DataMember] public decimal check1Amt;
        [DataMember] public string check1Num; [DataMember] public decimal check2Amt; [DataMember] public string check2Num; [DataMember] public decimal cash;
        [DataMember] public decimal credit; [DataMember] public decimal amt; [DataMember] public decimal change; [DataMember] public user user;
        [DataMember] public string note; }
    /// <summary>
    /// userPermissions is a flat set of bool flags. Each one defaults to false, so any flag missing
    /// from a reply denies that right.
    /// </summary>
    [DataContract(Namespace=Wsdl.Tns)] public class userPermissions { [DataMember] public bool isAdmin; [DataMember] public bool isCollAdmin;
        [DataMember] public bool isColl; [DataMember] public bool isAssessor; [DataMember] public bool isClerkAdmin; [DataMember] public bool CollRead;
        [DataMember] public bool CollWrite; [DataMember] public bool ClerkRead; [DataMember] public bool ClerkWrite; [DataMember] public bool AssessorRead;
        [DataMember] public bool AssessorWrite; [DataMember] public bool canCreateCollector; [DataMember] public bool canCreateCollectorAdmin;
        [DataMember] public bool canCreateClerkAdmin; [DataMember] public bool canCreateSuperAdmin; [DataMember] public bool canCreateAccts; }
    /// <summary>
    /// Each ArrayOf class is an empty subclass of List&lt;T&gt; that exists only to carry its
    /// CollectionDataContract. For DataContractSerializer, Name fixes the list element's name and
    /// ItemName fixes each child's name, so the wire names do not depend on the C# type names.
    /// </summary>
    [CollectionDataContract(Name="ArrayOfCourtDetails", Namespace=Wsdl.Tns, ItemName="courtDetails")] public class ArrayOfCourtDetails : List<courtDetails> { }
    [CollectionDataContract(Name="ArrayOfDrainageCode", Namespace=Wsdl.Tns, ItemName="drainageCode")] public class ArrayOfDrainageCode : List<drainageCode> { }
    [CollectionDataContract(Name="ArrayOfDrainageDetailRecord", Namespace=Wsdl.Tns, ItemName="drainageDetailRecord")] public class ArrayOfDrainageDetailRecord : List<drainageDetailRecord> { }
    [CollectionDataContract(Name="ArrayOfEntity", Namespace=Wsdl.Tns, ItemName="entity")] public class ArrayOfEntity : List<entity> { }
    [CollectionDataContract(Name="ArrayOfEntityYear", Namespace=Wsdl.Tns, ItemName="entityYear")] public class ArrayOfEntityYear : List<entityYear> { }
    /// <summary>
    /// ItemName "int" makes each ID an int element, the list that
    /// taxsalemanager_deleteSelectedMiscBills sends.
    /// </summary>
    [CollectionDataContract(Name="ArrayOfInt", Namespace=Wsdl.Tns, ItemName="int")] public class ArrayOfInt : List<int> { }
    [CollectionDataContract(Name="ArrayOfLender", Namespace=Wsdl.Tns, ItemName="lender")] public class ArrayOfLender : List<lender> { }
    [CollectionDataContract(Name="ArrayOfLog", Namespace=Wsdl.Tns, ItemName="log")] public class ArrayOfLog : List<log> { }
    [CollectionDataContract(Name="ArrayOfMiscRec", Namespace=Wsdl.Tns, ItemName="miscRec")] public class ArrayOfMiscRec : List<miscRec> { }
    [CollectionDataContract(Name="ArrayOfMiscType", Namespace=Wsdl.Tns, ItemName="miscType")] public class ArrayOfMiscType : List<miscType> { }
    [CollectionDataContract(Name="ArrayOfPdfPrintInfo", Namespace=Wsdl.Tns, ItemName="pdfPrintInfo")] public class ArrayOfPdfPrintInfo : List<pdfPrintInfo> { }
    [CollectionDataContract(Name="ArrayOfPostAcctDetails", Namespace=Wsdl.Tns, ItemName="postAcctDetails")] public class ArrayOfPostAcctDetails : List<postAcctDetails> { }
    [CollectionDataContract(Name="ArrayOfRefundRecs", Namespace=Wsdl.Tns, ItemName="refundRecs")] public class ArrayOfRefundRecs : List<refundRecs> { }
    [CollectionDataContract(Name="ArrayOfSearchItem", Namespace=Wsdl.Tns, ItemName="searchItem")] public class ArrayOfSearchItem : List<searchItem> { }
    [CollectionDataContract(Name="ArrayOfTif", Namespace=Wsdl.Tns, ItemName="tif")] public class ArrayOfTif : List<tif> { }
    /// <summary>
    /// ArrayOfTransaction names its items transaction. transSearch returns this collection, while
    /// transactList uses a plain transaction array.
    /// </summary>
    [CollectionDataContract(Name="ArrayOfTransaction", Namespace=Wsdl.Tns, ItemName="transaction")] public class ArrayOfTransaction : List<transaction> { }
    /// <summary>
    /// ArrayOfUser names its items user. loginGetUsers returns this collection.
    /// </summary>
    [CollectionDataContract(Name="ArrayOfUser", Namespace=Wsdl.Tns, ItemName="user")] public class ArrayOfUser : List<user> { }
}
