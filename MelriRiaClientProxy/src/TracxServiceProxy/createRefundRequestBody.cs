namespace MelriRiaClientProxy.TracxServiceProxy
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
	public class createRefundRequestBody {
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
		public string token;
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
		public string auth;
		
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public int tranId;
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
		public refund r;
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
		public ArrayOfRefundRecs refRecs;
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
		public string drawer;
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public System.DateTime refDate;
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public bool reversal;
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public bool removeoriginaltrans;
		
		public createRefundRequestBody() {
		}
		
		public createRefundRequestBody(string token, string auth, int tranId, refund r, ArrayOfRefundRecs refRecs, string drawer, System.DateTime refDate, bool reversal, bool removeoriginaltrans) {
			this.token = token;
			this.auth = auth;
			this.tranId = tranId;
			this.r = r;
			this.refRecs = refRecs;
			this.drawer = drawer;
			this.refDate = refDate;
			this.reversal = reversal;
			this.removeoriginaltrans = removeoriginaltrans;
		}
	}
}
