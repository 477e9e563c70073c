namespace LorvaBex.Service.Server {
	/// <summary>
	/// Members take implicit values 0 to 8, so reordering renumbers them.
	/// </summary>
	public enum vBinding {
		BasicHttpBinding,
		NetNamedPipeBinding,
		NetPeerTcpBinding,
		NetTcpBinding,
		WSDualHttpBinding,
		WSFederationHttpBinding,
		WSHttpBinding,
		TCPNoSecurity,
		tcp,
	}
}
