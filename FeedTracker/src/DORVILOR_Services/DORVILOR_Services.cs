namespace FeedTracker.DORVILOR_Services
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "XamarinStudio", "7.6.7.49" )]
    public delegate void Get_Access_AccountsCompletedEventHandler( object sender, Get_Access_AccountsCompletedEventArgs e );

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "XamarinStudio", "7.6.7.49" )]
    public delegate void Get_CC_DataCompletedEventHandler( object sender, Get_CC_DataCompletedEventArgs e );

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "XamarinStudio", "7.6.7.49" )]
    public delegate void Get_Key_CodesCompletedEventHandler( object sender, Get_Key_CodesCompletedEventArgs e );

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "XamarinStudio", "7.6.7.49" )]
    public delegate void Get_RPM_DataCompletedEventHandler( object sender, Get_RPM_DataCompletedEventArgs e );

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "XamarinStudio", "7.6.7.49" )]
    public delegate void Get_RPM_Data_Num_RecordsCompletedEventHandler( object sender, Get_RPM_Data_Num_RecordsCompletedEventArgs e );

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "XamarinStudio", "7.6.7.49" )]
    public delegate void Get_RPM_History_DataCompletedEventHandler( object sender, Get_RPM_History_DataCompletedEventArgs e );

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "XamarinStudio", "7.6.7.49" )]
    public delegate void Get_RPM_History_Num_RecordsCompletedEventHandler( object sender, Get_RPM_History_Num_RecordsCompletedEventArgs e );

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "XamarinStudio", "7.6.7.49" )]
    public delegate void Get_Settings_FileCompletedEventHandler( object sender, Get_Settings_FileCompletedEventArgs e );

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "XamarinStudio", "7.6.7.49" )]
    public delegate void HelloWorldCompletedEventHandler( object sender, HelloWorldCompletedEventArgs e );

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "XamarinStudio", "7.6.7.49" )]
    public delegate void Send_CC_DataCompletedEventHandler( object sender, Send_CC_DataCompletedEventArgs e );

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "XamarinStudio", "7.6.7.49" )]
    public delegate void Send_Key_CodesCompletedEventHandler( object sender, Send_Key_CodesCompletedEventArgs e );

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "XamarinStudio", "7.6.7.49" )]
    public delegate void Send_RPM_DataCompletedEventHandler( object sender, Send_RPM_DataCompletedEventArgs e );

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "XamarinStudio", "7.6.7.49" )]
    public delegate void Send_RPM_History_DataCompletedEventHandler( object sender, Send_RPM_History_DataCompletedEventArgs e );

    [System.CodeDom.Compiler.GeneratedCodeAttribute( "XamarinStudio", "7.6.7.49" )]
    public delegate void Send_Settings_FileCompletedEventHandler( object sender, Send_Settings_FileCompletedEventArgs e );
} 
