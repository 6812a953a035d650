namespace MelriRiaClientProxy.TracxServiceProxy
{
    /// <summary>
    /// Represents the body of a transaction edit request. This class is used 
    /// to encapsulate all the necessary information required to edit a transaction,
    /// including authentication tokens, transaction identifiers, notes, 
    /// posting dates, and drawer identifiers.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://selremex.com/")]
    public class transEditRequestBody
    {
        /// <summary>
        /// The user's authentication token.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;

        /// <summary>
        /// Additional authentication information.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string auth;

        /// <summary>
        /// The transaction identifier to be edited.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string tranId;

        /// <summary>
        /// An optional note for the transaction.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string transNote;

        /// <summary>
        /// Indicates whether the transaction's posting date should be updated.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool updateDate;

        /// <summary>
        /// The posting date of the transaction.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.DateTime postDate;

        /// <summary>
        /// The drawer identifier associated with the transaction.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string drawerID;

        /// <summary>
        /// Initializes a new instance of the transEditRequestBody class.
        /// </summary>
        public transEditRequestBody()
        {
        }

        /// <summary>
        /// Initializes a new instance of the transEditRequestBody class with specified values.
        /// </summary>
        /// <param name="token">User's authentication token.</param>
        /// <param name="auth">Additional authentication information.</param>
        /// <param name="tranId">Transaction identifier.</param>
        /// <param name="transNote">Transaction note.</param>
        /// <param name="updateDate">Indicates whether to update the posting date.</param>
        /// <param name="postDate">Posting date of the transaction.</param>
        /// <param name="drawerID">Drawer identifier.</param>
        public transEditRequestBody(string token, string auth, string tranId, string transNote, bool updateDate, System.DateTime postDate, string drawerID)
        {
            this.token = token;
            this.auth = auth;
            this.tranId = tranId;
            this.transNote = transNote;
            this.updateDate = updateDate;
            this.postDate = postDate;
            this.drawerID = drawerID;
        }
    }
}
