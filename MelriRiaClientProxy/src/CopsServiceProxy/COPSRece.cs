namespace MelriRiaClientProxy.CopsServiceProxy {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://taxservice.example/")]
    public class copsCreateRealPropCourtOrderRequestBody {

        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int detailId;

        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int taxYear;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string docId;

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.DateTime date;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string notes;

        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int enteredBy;

        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int resVal;

        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public int agVal;

        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public int comVal;

        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public int oldEntityCode;

        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.Nullable<int> newEntityCode;

        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public decimal overrideAmt;

        public copsCreateRealPropCourtOrderRequestBody() {
        }

        public copsCreateRealPropCourtOrderRequestBody(int detailId, int taxYear, string docId, System.DateTime date, string notes, int enteredBy, int resVal, int agVal, int comVal, int oldEntityCode, System.Nullable<int> newEntityCode, decimal overrideAmt) {
            this.detailId = detailId;
            this.taxYear = taxYear;
            this.docId = docId;
            this.date = date;
            this.notes = notes;
            this.enteredBy = enteredBy;
            this.resVal = resVal;
            this.agVal = agVal;
            this.comVal = comVal;
            this.oldEntityCode = oldEntityCode;
            this.newEntityCode = newEntityCode;
            this.overrideAmt = overrideAmt;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://taxservice.example/")]
    public class copsPersPropAddonsRequestBody {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string auth;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public MelriRiaClientProxy.CopsServiceProxy.CopsPersPropItem[] persPropList;

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int detailId;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public MelriRiaClientProxy.CopsServiceProxy.CopsAddOn addOn;

        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int otherValue;

        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public bool waveLateFee;

        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public decimal merchLic;

        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public decimal cityStkr;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string printer;

        public copsPersPropAddonsRequestBody() {
        }

        public copsPersPropAddonsRequestBody(string token, string auth, MelriRiaClientProxy.CopsServiceProxy.CopsPersPropItem[] persPropList, int detailId, MelriRiaClientProxy.CopsServiceProxy.CopsAddOn addOn, int otherValue, bool waveLateFee, decimal merchLic, decimal cityStkr, string printer) {
            this.token = token;
            this.auth = auth;
            this.persPropList = persPropList;
            this.detailId = detailId;
            this.addOn = addOn;
            this.otherValue = otherValue;
            this.waveLateFee = waveLateFee;
            this.merchLic = merchLic;
            this.cityStkr = cityStkr;
            this.printer = printer;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://taxservice.example/")]
    public class copsPersPropAbatementsRequestBody {

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string auth;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public MelriRiaClientProxy.CopsServiceProxy.CopsAbatement abate;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public MelriRiaClientProxy.CopsServiceProxy.CopsPPAbateItem[] abatementsList;

        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public decimal merch;

        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public decimal cityStkr;

        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int lateFilePen;

        public copsPersPropAbatementsRequestBody() {
        }

        public copsPersPropAbatementsRequestBody(string token, string auth, MelriRiaClientProxy.CopsServiceProxy.CopsAbatement abate, MelriRiaClientProxy.CopsServiceProxy.CopsPPAbateItem[] abatementsList, decimal merch, decimal cityStkr, int lateFilePen) {
            this.token = token;
            this.auth = auth;
            this.abate = abate;
            this.abatementsList = abatementsList;
            this.merch = merch;
            this.cityStkr = cityStkr;
            this.lateFilePen = lateFilePen;
        }
    }
}
