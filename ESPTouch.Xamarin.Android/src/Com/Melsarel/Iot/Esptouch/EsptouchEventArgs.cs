/*
 * Carries one IEsptouchResult as event data; the constructor stores it and P0 reads it back
 * unchanged.
 */
using System;
using Android.Runtime;

namespace Com.Melsarel.Iot.Esptouch {
	
	public class EsptouchEventArgs : global::System.EventArgs {
		
		public EsptouchEventArgs (global::Com.Melsarel.Iot.Esptouch.IEsptouchResult p0)
		{
			this.p0 = p0;
		}
		global::Com.Melsarel.Iot.Esptouch.IEsptouchResult p0;
		public global::Com.Melsarel.Iot.Esptouch.IEsptouchResult P0 {
			get { return p0; }
		}
	}
}
