using System;
using Android.Runtime;

namespace Com.P2p.Core.Utils
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.p2p.core.utils']/interface[@name='OnHomePressedListener']"
	[Register ("com/p2p/core/utils/OnHomePressedListener", "", "Com.P2p.Core.Utils.IOnHomePressedListenerInvoker")]
	public interface IOnHomePressedListener : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core.utils']/interface[@name='OnHomePressedListener']/method[@name='onHomeLongPressed' and count(parameter)=0]"
		[Register ("onHomeLongPressed", "()V", "GetOnHomeLongPressedHandler:Com.P2p.Core.Utils.IOnHomePressedListenerInvoker, P2PCore")]
		void OnHomeLongPressed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.p2p.core.utils']/interface[@name='OnHomePressedListener']/method[@name='onHomePressed' and count(parameter)=0]"
		[Register ("onHomePressed", "()V", "GetOnHomePressedHandler:Com.P2p.Core.Utils.IOnHomePressedListenerInvoker, P2PCore")]
		void OnHomePressed ();

	}
}
