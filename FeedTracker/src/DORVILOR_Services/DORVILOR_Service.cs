using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace FeedTracker.DORVILOR_Services
{
    /// <summary>
    /// SOAP client of the cloud service, with the operations the app calls.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "XamarinStudio", "7.6.7.49" )]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute( "code" )]
    [WebServiceBindingAttribute( Name = "DORVILOR_ServiceSoap", Namespace = "http://tempuri.org/" )]
    public partial class DORVILOR_Service : SoapHttpClientProtocol
    {
        public DORVILOR_Service()
        {
            this.Url = "http://cloud.example/DORVILOR_Service.asmx";
        }

        [SoapDocumentMethodAttribute( "http://tempuri.org/Get_Settings_File", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped )]
        public string Get_Settings_File( string guid, string uploadCode, string tableName )
        {
            object[] results = this.Invoke( "Get_Settings_File", new object[] { guid, uploadCode, tableName } );
            return ( (string)( results[0] ) );
        }

        [SoapDocumentMethodAttribute( "http://tempuri.org/Send_Settings_File", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped )]
        public string Send_Settings_File( string guid, string tableName, string settingsXml, string notes )
        {
            object[] results = this.Invoke( "Send_Settings_File", new object[] { guid, tableName, settingsXml, notes } );
            return ( (string)( results[0] ) );
        }
    }

    // The async operations are not called by the app; their delegates only need the types.
    public partial class Get_Settings_FileCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Get_Settings_FileCompletedEventArgs( Exception exception, bool cancelled, object userState ) : base( exception, cancelled, userState ) { }
    }

    public partial class Send_Settings_FileCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Send_Settings_FileCompletedEventArgs( Exception exception, bool cancelled, object userState ) : base( exception, cancelled, userState ) { }
    }

    public partial class Get_Access_AccountsCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Get_Access_AccountsCompletedEventArgs( Exception exception, bool cancelled, object userState ) : base( exception, cancelled, userState ) { }
    }

    public partial class Get_CC_DataCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Get_CC_DataCompletedEventArgs( Exception exception, bool cancelled, object userState ) : base( exception, cancelled, userState ) { }
    }

    public partial class Get_Key_CodesCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Get_Key_CodesCompletedEventArgs( Exception exception, bool cancelled, object userState ) : base( exception, cancelled, userState ) { }
    }

    public partial class Get_RPM_DataCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Get_RPM_DataCompletedEventArgs( Exception exception, bool cancelled, object userState ) : base( exception, cancelled, userState ) { }
    }

    public partial class Get_RPM_Data_Num_RecordsCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Get_RPM_Data_Num_RecordsCompletedEventArgs( Exception exception, bool cancelled, object userState ) : base( exception, cancelled, userState ) { }
    }

    public partial class Get_RPM_History_DataCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Get_RPM_History_DataCompletedEventArgs( Exception exception, bool cancelled, object userState ) : base( exception, cancelled, userState ) { }
    }

    public partial class Get_RPM_History_Num_RecordsCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Get_RPM_History_Num_RecordsCompletedEventArgs( Exception exception, bool cancelled, object userState ) : base( exception, cancelled, userState ) { }
    }

    public partial class HelloWorldCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal HelloWorldCompletedEventArgs( Exception exception, bool cancelled, object userState ) : base( exception, cancelled, userState ) { }
    }

    public partial class Send_CC_DataCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Send_CC_DataCompletedEventArgs( Exception exception, bool cancelled, object userState ) : base( exception, cancelled, userState ) { }
    }

    public partial class Send_Key_CodesCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Send_Key_CodesCompletedEventArgs( Exception exception, bool cancelled, object userState ) : base( exception, cancelled, userState ) { }
    }

    public partial class Send_RPM_DataCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Send_RPM_DataCompletedEventArgs( Exception exception, bool cancelled, object userState ) : base( exception, cancelled, userState ) { }
    }

    public partial class Send_RPM_History_DataCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal Send_RPM_History_DataCompletedEventArgs( Exception exception, bool cancelled, object userState ) : base( exception, cancelled, userState ) { }
    }
}
