namespace MelriRiaClientProxy.CopsServiceProxy
{

  /// <summary>
  /// DebuggerStepThrough makes the debugger step over these constructors, and EditorBrowsable
  /// Advanced keeps the classes out of default IntelliSense lists; neither attribute changes what
  /// goes on the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
  [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
  public class copsFwdAcctTaxyearRequestBody : object {
    
    /// <summary>
    /// EmitDefaultValue=false means a null token writes no element at all, so the service sees the
    /// field as absent rather than empty; an empty string is not the default and is still sent.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string token;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string auth;
    
    /// <summary>
    /// Value-type members lack EmitDefaultValue=false, so they are always written; an acctId left
    /// unset goes out as 0, not omitted.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
    public int acctId;
    
    /// <summary>
    /// ACCT_TYPES is written according to that enum's own contract, which is defined outside this
    /// class.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
    public global::MelriRiaClientProxy.CopsServiceProxy.ACCT_TYPES acctType;
    
    /// <summary>
    /// Order values run 0 to 7 without gaps; the service reads elements in this sequence, so
    /// renumbering or reordering a member changes the message shape it expects.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
    public int taxYear;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
    public int entityCodeId;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
    public string weldaniaTownship;
    
    /// <summary>
    /// A false commercial flag is still serialized because bool members here never suppress their
    /// default.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
    public bool commercial;
    
    /// <summary>
    /// Leaves every field at its default: strings null, so they are dropped from the message, and
    /// numbers 0 and bool false, which are still sent.
    /// </summary>
    public copsFwdAcctTaxyearRequestBody() {
    }
    
    /// <summary>
    /// Parameters follow the Order sequence, and each one is stored in the field of the same name
    /// with no checks, so null or zero values pass straight through to serialization.
    /// </summary>
    public copsFwdAcctTaxyearRequestBody(string token, string auth, int acctId, global::MelriRiaClientProxy.CopsServiceProxy.ACCT_TYPES acctType, int taxYear, int entityCodeId, string weldaniaTownship, bool commercial) {
      this.token = token;
      this.auth = auth;
      this.acctId = acctId;
      this.acctType = acctType;
      this.taxYear = taxYear;
      this.entityCodeId = entityCodeId;
      this.weldaniaTownship = weldaniaTownship;
      this.commercial = commercial;
    }
  }

  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
  [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
  public class copsExistingParcelAddOnRequestBody : object {
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string token;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string auth;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
    public int detailId;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
    public string parcelNum;
    
    /// <summary>
    /// A DateTime is never omitted, so an unset date serializes as the default DateTime value
    /// rather than being left out.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
    public System.DateTime date;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
    public string courtDocId;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
    public string reason;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
    public int enteredBy;
    
    /// <summary>
    /// resVal, agVal and commVal are plain ints that are always sent, so a caller who means "no
    /// value" still transmits 0 for each.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
    public int resVal;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
    public int agVal;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
    public int commVal;
    
    public copsExistingParcelAddOnRequestBody() {
    }
    
    /// <summary>
    /// The last three parameters are all int, so passing resVal, agVal and commVal in the wrong
    /// positions compiles without error and sends swapped values.
    /// </summary>
    public copsExistingParcelAddOnRequestBody(string token, string auth, int detailId, string parcelNum, System.DateTime date, string courtDocId, string reason, int enteredBy, int resVal, int agVal, int commVal) {
      this.token = token;
      this.auth = auth;
      this.detailId = detailId;
      this.parcelNum = parcelNum;
      this.date = date;
      this.courtDocId = courtDocId;
      this.reason = reason;
      this.enteredBy = enteredBy;
      this.resVal = resVal;
      this.agVal = agVal;
      this.commVal = commVal;
    }
  }

  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
  [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
  public class copsNewAcctNewParcelNewDetailAddOnRequestBody : object {
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string token;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string auth;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
    public string name;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
    public string ico;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
    public string addr1;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
    public string addr2;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
    public string city;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
    public string state;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
    public string zip;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
    public System.DateTime date;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
    public string parcelNum;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
    public int taxYear;
    
    /// <summary>
    /// deedAcre is a decimal, so it keeps its exact digits when serialized, and a 0 acreage is
    /// still written.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=12)]
    public decimal deedAcre;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
    public string legal1;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
    public string legal2;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
    public string sec;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
    public string twn;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
    public string rng;
    
    /// <summary>
    /// entityCode is an int that is always emitted, so 0 appears on the wire if the caller sets
    /// nothing.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=18)]
    public int entityCode;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
    public string courtDocId;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
    public string reason;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=21)]
    public int enteredBy;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=22)]
    public int resVal;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=23)]
    public int agVal;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=24)]
    public int commVal;
    
    public copsNewAcctNewParcelNewDetailAddOnRequestBody() {
    }
    
    /// <summary>
    /// Assigns all 25 parameters one-to-one in Order sequence; many adjacent parameters share a
    /// type (strings, and the trailing ints), so argument position is the only guard against
    /// mix-ups.
    /// </summary>
    public copsNewAcctNewParcelNewDetailAddOnRequestBody(string token, string auth, string name, string ico, string addr1, string addr2, string city, string state, string zip, System.DateTime date, string parcelNum, int taxYear, decimal deedAcre, string legal1, string legal2, string sec, string twn, string rng, int entityCode, string courtDocId, string reason, int enteredBy, int resVal, int agVal, int commVal) {
      this.token = token;
      this.auth = auth;
      this.name = name;
      this.ico = ico;
      this.addr1 = addr1;
      this.addr2 = addr2;
      this.city = city;
      this.state = state;
      this.zip = zip;
      this.date = date;
      this.parcelNum = parcelNum;
      this.taxYear = taxYear;
      this.deedAcre = deedAcre;
      this.legal1 = legal1;
      this.legal2 = legal2;
      this.sec = sec;
      this.twn = twn;
      this.rng = rng;
      this.entityCode = entityCode;
      this.courtDocId = courtDocId;
      this.reason = reason;
      this.enteredBy = enteredBy;
      this.resVal = resVal;
      this.agVal = agVal;
      this.commVal = commVal;
    }
  }

  [global::System.Diagnostics.DebuggerStepThroughAttribute()]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
  [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
  public class copsCreatePersPropCourtOrderRequestBody : object {
    
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=0)]
    public int detailId;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=1)]
    public int taxYear;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
    public string docId;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
    public System.DateTime date;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
    public string notes;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=5)]
    public int enteredBy;
    
    /// <summary>
    /// The fee and change amounts are decimals and always serialized; a 0 amount is sent rather
    /// than dropped.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=6)]
    public decimal merchLicFee;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=7)]
    public int otherPropChange;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=8)]
    public decimal lateAssessFeeChange;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=9)]
    public decimal cityStickerChange;
    
    /// <summary>
    /// Both flags are bools without EmitDefaultValue=false, so false is transmitted explicitly.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=10)]
    public bool waiveLateFee;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=11)]
    public bool commercial;
    
    /// <summary>
    /// A null list writes no element, while an empty array is not the default and is written as an
    /// empty element, so the service can tell "not given" from "given with no items".
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
    public global::MelriRiaClientProxy.CopsServiceProxy.CopsPersProp[] addOnPropList;
    
    /// <summary>
    /// deletePropList and changePropList share the CopsPersPropCourt element type, whereas
    /// addOnPropList uses CopsPersProp.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
    public global::MelriRiaClientProxy.CopsServiceProxy.CopsPersPropCourt[] deletePropList;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
    public global::MelriRiaClientProxy.CopsServiceProxy.CopsPersPropCourt[] changePropList;
    
    /// <summary>
    /// Both entity codes are always sent; the class does not compare them, so equal values go out
    /// as they are.
    /// </summary>
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=15)]
    public int oldEntityCode;
    
    [global::System.Runtime.Serialization.DataMemberAttribute(Order=16)]
    public int newEntityCode;
    
    public copsCreatePersPropCourtOrderRequestBody() {
    }
    
    /// <summary>
    /// The three array parameters are stored by reference, so changes a caller makes to those
    /// arrays before serialization appear in the message.
    /// </summary>
    public copsCreatePersPropCourtOrderRequestBody(int detailId, int taxYear, string docId, System.DateTime date, string notes, int enteredBy, decimal merchLicFee, int otherPropChange, decimal lateAssessFeeChange, decimal cityStickerChange, bool waiveLateFee, bool commercial, MelriRiaClientProxy.CopsServiceProxy.CopsPersProp[] addOnPropList, MelriRiaClientProxy.CopsServiceProxy.CopsPersPropCourt[] deletePropList, MelriRiaClientProxy.CopsServiceProxy.CopsPersPropCourt[] changePropList, int oldEntityCode, int newEntityCode) {
      this.detailId = detailId;
      this.taxYear = taxYear;
      this.docId = docId;
      this.date = date;
      this.notes = notes;
      this.enteredBy = enteredBy;
      this.merchLicFee = merchLicFee;
      this.otherPropChange = otherPropChange;
      this.lateAssessFeeChange = lateAssessFeeChange;
      this.cityStickerChange = cityStickerChange;
      this.waiveLateFee = waiveLateFee;
      this.commercial = commercial;
      this.addOnPropList = addOnPropList;
      this.deletePropList = deletePropList;
      this.changePropList = changePropList;
      this.oldEntityCode = oldEntityCode;
      this.newEntityCode = newEntityCode;
    }
  }

}
