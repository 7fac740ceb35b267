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
        private System.Threading.SendOrPostCallback Get_Settings_FileOperationCompleted;

        private System.Threading.SendOrPostCallback Send_Settings_FileOperationCompleted;

        public DORVILOR_Service()
        {
            this.Url = "http://cloud.example/DORVILOR_Service.asmx";
        }

        public event Get_Settings_FileCompletedEventHandler Get_Settings_FileCompleted;

        public event Send_Settings_FileCompletedEventHandler Send_Settings_FileCompleted;

        [SoapDocumentMethodAttribute( "http://tempuri.org/Get_Settings_File", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped )]
        public string Get_Settings_File( string guid, string uploadCode, string tableName )
        {
            object[] results = this.Invoke( "Get_Settings_File", new object[] { guid, uploadCode, tableName } );
            return ( (string)( results[0] ) );
        }

        public void Get_Settings_FileAsync( string guid, string uploadCode, string tableName )
        {
            this.Get_Settings_FileAsync( guid, uploadCode, tableName, null );
        }

        public void Get_Settings_FileAsync( string guid, string uploadCode, string tableName, object userState )
        {
            if ( ( this.Get_Settings_FileOperationCompleted == null ) )
            {
                this.Get_Settings_FileOperationCompleted = new System.Threading.SendOrPostCallback( this.OnGet_Settings_FileOperationCompleted );
            }
            this.InvokeAsync( "Get_Settings_File", new object[] { guid, uploadCode, tableName }, this.Get_Settings_FileOperationCompleted, userState );
        }

        private void OnGet_Settings_FileOperationCompleted( object arg )
        {
            if ( ( this.Get_Settings_FileCompleted != null ) )
            {
                InvokeCompletedEventArgs invokeArgs = ( (InvokeCompletedEventArgs)( arg ) );
                this.Get_Settings_FileCompleted( this, new Get_Settings_FileCompletedEventArgs( invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState ) );
            }
        }

        [SoapDocumentMethodAttribute( "http://tempuri.org/Send_Settings_File", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped )]
        public string Send_Settings_File( string guid, string tableName, string settingsXml, string notes )
        {
            object[] results = this.Invoke( "Send_Settings_File", new object[] { guid, tableName, settingsXml, notes } );
            return ( (string)( results[0] ) );
        }

        public void Send_Settings_FileAsync( string guid, string tableName, string settingsXml, string notes )
        {
            this.Send_Settings_FileAsync( guid, tableName, settingsXml, notes, null );
        }

        public void Send_Settings_FileAsync( string guid, string tableName, string settingsXml, string notes, object userState )
        {
            if ( ( this.Send_Settings_FileOperationCompleted == null ) )
            {
                this.Send_Settings_FileOperationCompleted = new System.Threading.SendOrPostCallback( this.OnSend_Settings_FileOperationCompleted );
            }
            this.InvokeAsync( "Send_Settings_File", new object[] { guid, tableName, settingsXml, notes }, this.Send_Settings_FileOperationCompleted, userState );
        }

        private void OnSend_Settings_FileOperationCompleted( object arg )
        {
            if ( ( this.Send_Settings_FileCompleted != null ) )
            {
                InvokeCompletedEventArgs invokeArgs = ( (InvokeCompletedEventArgs)( arg ) );
                this.Send_Settings_FileCompleted( this, new Send_Settings_FileCompletedEventArgs( invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState ) );
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "XamarinStudio", "7.6.7.49" )]
    public partial class Get_Settings_FileCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Get_Settings_FileCompletedEventArgs( object[] results, Exception exception, bool cancelled, object userState ) : base( exception, cancelled, userState )
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ( (string)( this.results[0] ) );
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "XamarinStudio", "7.6.7.49" )]
    public partial class Send_Settings_FileCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal Send_Settings_FileCompletedEventArgs( object[] results, Exception exception, bool cancelled, object userState ) : base( exception, cancelled, userState )
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ( (string)( this.results[0] ) );
            }
        }
    }

    // The operations below are not called by the app; their delegates only need the types.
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
