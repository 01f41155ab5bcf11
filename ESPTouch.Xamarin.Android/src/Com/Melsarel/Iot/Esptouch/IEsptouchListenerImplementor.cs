/*
 * Java-visible listener behind the Esptouch event of EsptouchTask: when Java calls
 * OnEsptouchResultAdded, it raises Handler with the stored sender and the result wrapped in
 * EsptouchEventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Melsarel.Iot.Esptouch {
	
	/// <summary> <para>用于监听Esptouch的结果 </para></summary>
	/// <java-name>
	/// com/melsarel/iot/esptouch/IEsptouchListener
	/// </java-name>
	[global::Android.Runtime.Register ("mono/com/melsarel/iot/esptouch/IEsptouchListenerImplementor")]
	internal sealed class IEsptouchListenerImplementor : global::Java.Lang.Object, global::Com.Melsarel.Iot.Esptouch.IEsptouchListener {
		
		object sender;
		
		public
		IEsptouchListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/melsarel/iot/esptouch/IEsptouchListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}
		public global::System.EventHandler<global::Com.Melsarel.Iot.Esptouch.EsptouchEventArgs> Handler;
		
		public void OnEsptouchResultAdded (global::Com.Melsarel.Iot.Esptouch.IEsptouchResult p0)
		{
			// Handler is read into a local first, so a handler removed on another thread cannot
			// leave a null delegate between the check and the call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Melsarel.Iot.Esptouch.EsptouchEventArgs (p0));
		}
		/// <summary>
		/// Lets the event's remove accessor detect that the last handler is gone.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Melsarel.Iot.Esptouch.IEsptouchListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
