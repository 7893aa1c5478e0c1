namespace DataAccess {
    /// <summary>
    /// Defines the error types for validation errors.
    /// </summary>
    public enum ValidationErrorType {
        /// <summary>
		/// The certification number that was used already exists in the database.
        /// </summary>
        DuplicateCertificationNumber = 0,
        
        /// <summary>
		/// The serial number that was used already exists in the database with a different node id.
		/// </summary>
        DuplicateSerialNumber = 1,
    }
}
namespace DataAccess.MitaRa {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void LoginCompletedEventHandler(object sender, LoginCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void LogoutCompletedEventHandler(object sender, LogoutCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void SendAuditLogCompletedEventHandler(object sender, SendAuditLogCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void SendCertificateCompletedEventHandler(object sender, SendCertificateCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void SendCertificateObdaNexCompletedEventHandler(object sender, SendCertificateObdaNexCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void SendCertificateTitratorCompletedEventHandler(object sender, SendCertificateTitratorCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.42")]
    public delegate void SendCertificateUKCompletedEventHandler(object sender, SendCertificateUKCompletedEventArgs e);
}
