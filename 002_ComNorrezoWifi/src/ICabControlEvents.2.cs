using System;
using Android;
using Android.Runtime;

namespace Com.Norrezo.Wifi {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.norrezo.wifi']/interface[@name='CabControlEvents']"
	[Register ("com/norrezo/wifi/CabControlEvents", "", "Com.Norrezo.Wifi.ICabControlEventsInvoker")]
	public interface ICabControlEvents : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/interface[@name='CabControlEvents']/method[@name='on560LoadRecordUpdate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("on560LoadRecordUpdate", "(Ljava/lang/String;)V", "GetOn560LoadRecordUpdate_Ljava_lang_String_Handler:Com.Norrezo.Wifi.ICabControlEventsInvoker, WiFi_Bindings_Library")]
		void On560LoadRecordUpdate (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/interface[@name='CabControlEvents']/method[@name='onAlarmUpdate' and count(parameter)=1 and parameter[1][@type='com.norrezo.wifi.ScaleAlarms']]"
		[Register ("onAlarmUpdate", "(Lcom/norrezo/wifi/ScaleAlarms;)V", "GetOnAlarmUpdate_Lcom_norrezo_wifi_ScaleAlarms_Handler:Com.Norrezo.Wifi.ICabControlEventsInvoker, WiFi_Bindings_Library")]
		void OnAlarmUpdate (ScaleAlarms p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/interface[@name='CabControlEvents']/method[@name='onAnnunciatorUpdate' and count(parameter)=1 and parameter[1][@type='com.norrezo.wifi.ScaleAnnunciators']]"
		[Register ("onAnnunciatorUpdate", "(Lcom/norrezo/wifi/ScaleAnnunciators;)V", "GetOnAnnunciatorUpdate_Lcom_norrezo_wifi_ScaleAnnunciators_Handler:Com.Norrezo.Wifi.ICabControlEventsInvoker, WiFi_Bindings_Library")]
		void OnAnnunciatorUpdate (ScaleAnnunciators p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/interface[@name='CabControlEvents']/method[@name='onLoadRecordUpdate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onLoadRecordUpdate", "(Ljava/lang/String;)V", "GetOnLoadRecordUpdate_Ljava_lang_String_Handler:Com.Norrezo.Wifi.ICabControlEventsInvoker, WiFi_Bindings_Library")]
		void OnLoadRecordUpdate (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/interface[@name='CabControlEvents']/method[@name='onSixCharUpdate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onSixCharUpdate", "(Ljava/lang/String;)V", "GetOnSixCharUpdate_Ljava_lang_String_Handler:Com.Norrezo.Wifi.ICabControlEventsInvoker, WiFi_Bindings_Library")]
		void OnSixCharUpdate (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/interface[@name='CabControlEvents']/method[@name='onSystemEventRaised' and count(parameter)=1 and parameter[1][@type='com.norrezo.wifi.Messages']]"
		[Register ("onSystemEventRaised", "(Lcom/norrezo/wifi/Messages;)V", "GetOnSystemEventRaised_Lcom_norrezo_wifi_Messages_Handler:Com.Norrezo.Wifi.ICabControlEventsInvoker, WiFi_Bindings_Library")]
		void OnSystemEventRaised (Messages p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.norrezo.wifi']/interface[@name='CabControlEvents']/method[@name='onThreeLineUpdate' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("onThreeLineUpdate", "([Ljava/lang/String;)V", "GetOnThreeLineUpdate_arrayLjava_lang_String_Handler:Com.Norrezo.Wifi.ICabControlEventsInvoker, WiFi_Bindings_Library")]
		void OnThreeLineUpdate (string[] p0);

	}

}
